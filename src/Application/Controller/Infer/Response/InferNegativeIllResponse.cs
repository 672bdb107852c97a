/*
 * Result of negative inference. Besides the illness and syndrome analysis, danger results and
 * symptom lists, it holds the absent symptoms and the conflicting illnesses.
 */
using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer.Response;

internal class InferNegativeIllResponse : IInferResultResponse
{
    /// <summary>
    /// All seven members start as empty lists or fresh results, so callers can add items without
    /// null checks.
    /// </summary>
    public InferNegativeIllResponse()
    {
        CheckSymList = new List<Base_RecordGrid>();
        DangerResult = new List<InferResult>();
        IllResult = new AnalyzeProResult();
        NoCheckSymList = new List<Base_RecordGrid>();
        SynResult = new AnalyzeProResult();
        NoSymList = new List<Base_RecordGrid>();
        ConflictIllList = new List<InferResult>();
    }

    public List<Base_RecordGrid> CheckSymList { get; set; }
    public List<InferResult> DangerResult { get; set; }
    public AnalyzeProResult IllResult { get; set; }

    public List<Base_RecordGrid> NoCheckSymList { get; set; }

    public AnalyzeProResult SynResult { get; set; }
    public List<Base_RecordGrid> NoSymList { get; set; }
    public List<InferResult> ConflictIllList { get; set; }
}
