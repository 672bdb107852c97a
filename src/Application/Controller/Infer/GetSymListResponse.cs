/*
 * Response naming one table row and carrying its symptom records in SymLists.
 */
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer;

public class GetSymListResponse
{
    public string TableName { get; set; }
    public int Id { get; set; }
    public string Name { get; set; }
    public List<Base_RecordGrid> SymLists { get; set; }
}
