/*
 * Inference result holding the illness and syndrome analysis, danger results, and the checked and
 * unchecked symptom lists.
 */
using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer;

public class InferIllOrSynResponse : IInferResultResponse
{
    /// <summary>
    /// Every collection and result is created here, so a fresh response serializes empty values
    /// rather than nulls.
    /// </summary>
    public InferIllOrSynResponse()
    {
        CheckSymList = new List<Base_RecordGrid>();
        DangerResult = new List<InferResult>();
        IllResult = new AnalyzeProResult();
        NoCheckSymList = new List<Base_RecordGrid>();
        SynResult = new AnalyzeProResult();
    }

    public AnalyzeProResult IllResult { get; set; }
    public AnalyzeProResult SynResult { get; set; }

    public List<InferResult> DangerResult { get; set; }
    public List<Base_RecordGrid> CheckSymList { get; set; }

    public List<Base_RecordGrid> NoCheckSymList { get; set; }
}
