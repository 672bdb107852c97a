using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer;

/// <summary>
/// Related symptoms of two diseases and those they share.
/// </summary>
public class GetIllCompareResponse
{
    /// <summary>
    ///     疾病一相关症状
    /// </summary>
    public List<Base_RecordGrid> SymListOne { get; set; }

    /// <summary>
    ///     疾病二相关症状
    /// </summary>
    public List<Base_RecordGrid> SymListTwo { get; set; }

    /// <summary>
    ///     两个疾病相同相关症状
    /// </summary>
    public List<Base_RecordGrid> EqualSymList { get; set; }
}
