 /*
  * Defines a contract for an inference response with read-write properties: two Base_RecordGrid
  * lists, an InferResult list and two AnalyzeProResult values; it carries no behavior.
  */
 using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
 using Zalvirio.CDS.Core.CdsModels;
 using System.Collections.Generic;

 namespace Zalvirio.CDS.Application.Controller.Infer
{
    public interface IInferResultResponse
    {
        List<Base_RecordGrid> CheckSymList { get; set; }
        List<InferResult> DangerResult { get; set; }
        AnalyzeProResult IllResult { get; set; }
        List<Base_RecordGrid> NoCheckSymList { get; set; }
        AnalyzeProResult SynResult { get; set; }
    }
}
