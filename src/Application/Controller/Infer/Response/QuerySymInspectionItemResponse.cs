/*
 * One search hit from a table, with its original and display names and the Abbrpy and Allpy
 * fields.
 */
namespace Zalvirio.CDS.Application.Controller.Infer.Response;

public class QuerySymInspectionItemResponse
{
    /// <summary>
    /// Check starts at 0, SymType as empty and IsEvidenced as false; the other fields stay null or
    /// 0.
    /// </summary>
    public QuerySymInspectionItemResponse()
    {
        Check = 0;
        SymType = "";
        IsEvidenced = false;
    }

    public int Check { get; set; }
    public string TableName { get; set; }
    public int Id { get; set; }
    public string OriginalName { get; set; }
    public string Name { get; set; }
    public string Abbrpy { get; set; }
    public string Allpy { get; set; }
    public string SymType { get; set; }
    public bool IsEvidenced { get; set; }
}
