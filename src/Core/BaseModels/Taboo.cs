/*
 * Maps Taboo, which links a main record (MainTblName, MainTblId) to a from record (FromTblName,
 * FromTblId), with a Sort order, an Explain text and an integer TabooType. The constructor presets
 * the two table names to empty strings; Explain is not preset and stays null until assigned.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(Taboo))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Taboo
    {
           public Taboo(){
           MainTblName="";
           FromTblName="";
           CreatTime=DateTime.Now;
           CreateUser=0;
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           public string MainTblName {get;set;}

           public int MainTblId {get;set;}

           public string FromTblName {get;set;}

           public int FromTblId {get;set;}

           /// <summary>
           /// A plain int. Nothing here keeps Sort values unique or contiguous.
           /// </summary>
           public int Sort {get;set;}

           public string Explain {get;set;}

           /// <summary>
           /// Starts at the int default 0 unless assigned.
           /// </summary>
           public int TabooType {get;set;}

           public DateTime CreatTime {get;set;}

           public int CreateUser {get;set;}

           public DateTime UpdateTime {get;set;}

           public int UpdateUser {get;set;}

    }
}
