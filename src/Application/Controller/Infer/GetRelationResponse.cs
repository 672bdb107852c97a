/*
 * Response for one source row and one target table, with the related records in InferRelList.
 */
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer;

public class GetRelationResponse
{
    public string SourceTableName { get; set; }
    public int SourceTableId { get; set; }
    public string SourceName { get; set; }
    public string TargetTableName { get; set; }
    public List<Base_RecordGrid> InferRelList { get; set; }
}
