/*
 * Maps SynonymsDetails, where each row holds synonym text for one record of another table, named
 * by TblName and TblId. The text is split into SynonymsStr, SynonymsFrontStr and SynonymsLaterStr,
 * alongside a SpecialTag int. The constructor presets every string to empty, SpecialTag to 0 and
 * the audit fields to the current local time and user 0.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(SynonymsDetails))]
    [Tenant("Zalvirio_BaseData")]
    public partial class SynonymsDetails
    {
           public SynonymsDetails(){
           TblName="";
           TblCName="";
           SynonymsStr="";
           SynonymsFrontStr="";
           SynonymsLaterStr="";
           SpecialTag=0;
           CreatTime=DateTime.Now;
           CreateUser=0;
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// TblName and TblId together point at the target row, with no foreign key declared
           /// here.
           /// </summary>
           public string TblName {get;set;}

           public int TblId {get;set;}

           public string TblCName {get;set;}

           /// <summary>
           /// These three strings are independent columns, and setting one does not fill the
           /// others.
           /// </summary>
           public string SynonymsStr {get;set;}

           public string SynonymsFrontStr {get;set;}

           public string SynonymsLaterStr {get;set;}

           /// <summary>
           /// SpecialTag starts at 0 and is stored as given, with no range check.
           /// </summary>
           public int SpecialTag {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人Id
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:最后更新时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:最后更新人Id
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
