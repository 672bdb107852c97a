/*
 * Maps Table_DirectionPart, which marks one record of another table, by TblName and TblId, with an
 * integer IsDirectionPart value. The table name is a literal string, so renaming the class does
 * not change the mapping.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Table_DirectionPart")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Table_DirectionPart
    {
           /// <summary>
           /// Presets TblName to empty, IsDirectionPart to 0 and the audit fields to the current
           /// local time and user 0.
           /// </summary>
           public Table_DirectionPart(){
           TblName="";
           IsDirectionPart=0;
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

           public int TblId {get;set;}

           /// <summary>
           /// An int rather than a bool, starting at 0. The class does not limit it to 0 and 1.
           /// </summary>
           public int IsDirectionPart {get;set;}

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
