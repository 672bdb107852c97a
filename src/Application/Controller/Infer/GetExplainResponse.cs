/*
 * Response carrying a record's id, table, CName and explain text.
 */
namespace Zalvirio.CDS.Application.Controller.Infer;

public class GetExplainResponse
{
    public int Id { get; set; }
    public string TableName { get; set; }
    public string CName { get; set; }
    public string Explain { get; set; }
}
