/*
 * Maps Table_Classification, which assigns one record of some table, given by TableName, TableId
 * and TableCName, to one classification by ClassificationId and ClassificationName. SugarTable
 * names the table with a literal string rather than nameof, so renaming the class leaves the
 * mapped table name unchanged.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Table_Classification")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Table_Classification
    {
           /// <summary>
           /// Only the two times are preset. TableName, TableCName and ClassificationName stay null
           /// until assigned, and CreateUser and UpdateUser start at the int default 0. Nothing
           /// here keeps ClassificationName in step with ClassificationId.
           /// </summary>
           public Table_Classification(){
           // Local time at construction, not at insert.
           CreatTime=DateTime.Now;
           UpdateTime=DateTime.Now;

           }
           /// <summary>
           /// Desc:主键Id
           /// </summary>           
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:表名
           /// </summary>           
           public string TableName {get;set;}

           /// <summary>
           /// Desc:表Id
           /// </summary>           
           public int TableId {get;set;}

           /// <summary>
           /// Desc:表中文名称
           /// </summary>           
           public string TableCName {get;set;}

           /// <summary>
           /// Desc:分类Id
           /// </summary>           
           public int ClassificationId {get;set;}

           /// <summary>
           /// Desc:分类名称
           /// </summary>           
           public string ClassificationName {get;set;}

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
