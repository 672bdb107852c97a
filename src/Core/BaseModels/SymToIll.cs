/*
 * Maps SymToIll, where each row links one symptom, by SymId, to one IllId and carries integer
 * values for that pair: an OR value, a percentage, and X and Y. All four are int, so only whole
 * numbers are stored; for example, a percentage of 12.5 has no exact representation. The
 * constructor presets only the audit fields.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///symToIll
    /// </summary>
    [SugarTable(nameof(SymToIll))]
    [Tenant("Zalvirio_BaseData")]
    public partial class SymToIll
    {
           /// <summary>
           /// OrValue, Percentage, X and Y are not preset and start at the int default 0. A link
           /// saved without them therefore records zeros.
           /// </summary>
           public SymToIll(){
           // Local time at construction, not at insert.
           CreatTime=DateTime.Now;
           CreateUser=0;
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key. The class sets no uniqueness on the IllId and SymId pair, so a
           /// duplicate link is a separate row.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:疾病Id
           /// </summary>           
           public int IllId {get;set;}

           /// <summary>
           /// Desc:症状Id
           /// </summary>           
           public int SymId {get;set;}

           /// <summary>
           /// Desc:OR值
           /// </summary>           
           public int OrValue {get;set;}

           /// <summary>
           /// Desc:出现概率
           /// </summary>           
           public int Percentage {get;set;}

           /// <summary>
           /// Desc:X
           /// </summary>           
           public int X {get;set;}

           /// <summary>
           /// Desc:Y
           /// </summary>           
           public int Y {get;set;}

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
