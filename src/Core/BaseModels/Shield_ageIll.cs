/*
 * Maps Shield_ageIll, where each row names an entry by KEY_NO, table name tab and concept word,
 * and gives it an optional lower and upper age bound. Both bounds are nullable, so readers must
 * handle a missing bound rather than read it as 0. company is a string, so it compares against "0"
 * or "1" as text.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_ageIll")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_ageIll
    {
           public Shield_ageIll(){


           }
           /// <summary>
           /// Database-assigned row identity, separate from KEY_NO, which this class does not mark
           /// unique.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:屏蔽键值
           /// </summary>           
           public int KEY_NO {get;set;}

           /// <summary>
           /// Desc:表名
           /// </summary>           
           public string tab {get;set;}

           /// <summary>
           /// Desc:概念词
           /// </summary>           
           public string CVOCABLE {get;set;}

           /// <summary>
           /// Desc:低年龄(月)
           /// </summary>           
           public int? age {get;set;}

           /// <summary>
           /// Desc:高年龄(月)
           /// </summary>           
           public int? ages {get;set;}

           /// <summary>
           /// Desc:0为屏蔽外部 1为屏蔽内部
           /// </summary>           
           public string company {get;set;}

    }
}
