/*
 * Maps TreeRelation, where each row places one record, named by TblName and TblId, under a
 * ParentId with a Sort value. The table name is a literal string, so renaming the class does not
 * rename the table. The constructor presets TblName to empty and the audit fields to the current
 * local time and user 0.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///TreeRelation
    /// </summary>
    [SugarTable("TreeRelation")]
    [Tenant("Zalvirio_BaseData")]
    public partial class TreeRelation
    {
           public TreeRelation(){
           TblName="";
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

           public string TblName {get;set;}

           /// <summary>
           /// TblName and TblId together identify the placed record, with no foreign key declared
           /// here.
           /// </summary>
           public int TblId {get;set;}

           /// <summary>
           /// ParentId is a plain int. This class does not check that the parent exists or that the
           /// links form no cycle.
           /// </summary>
           public int ParentId {get;set;}

           /// <summary>
           /// Sort starts at 0, and nothing here keeps it unique among siblings.
           /// </summary>
           public int Sort {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人ID
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:修改时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:修改人ID
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
