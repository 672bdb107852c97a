/*
 * Maps Synonyms, where each row attaches AbbrPY and AllPY text and an IsSynonyms flag to one
 * record of another table, named by TblName and TblId. The constructor presets all strings to
 * empty and the audit fields to the current local time and user 0. IsSynonyms starts false by the
 * bool default.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(Synonyms))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Synonyms
    {
           public Synonyms(){
           TblName="";
           TblCName="";
           AbbrPY="";
           AllPY="";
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
           /// TblName together with TblId identifies the target row. This is plain data with no
           /// foreign key in this class, so nothing here keeps it pointing at an existing row.
           /// </summary>
           public string TblName {get;set;}

           public int TblId {get;set;}

           /// <summary>
           /// TblCName is stored alongside TblName, and nothing here keeps the two in agreement.
           /// </summary>
           public string TblCName {get;set;}

           /// <summary>
           /// AbbrPY and AllPY start as empty strings and are independent columns.
           /// </summary>
           public string AbbrPY {get;set;}

           public string AllPY {get;set;}

           /// <summary>
           /// Desc:是否是同义词
           /// </summary>           
           public bool IsSynonyms {get;set;}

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
