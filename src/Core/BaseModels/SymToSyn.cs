/*
 * Maps SymToSyn, where each row links one symptom, by SymId, to one SynId and carries integer
 * values for that pair: an OR value, a percentage, and X and Y. Being int, they hold whole numbers
 * only, so 12.5 cannot be stored exactly. The constructor presets only the audit fields.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(SymToSyn))]
    [Tenant("Zalvirio_BaseData")]
    public partial class SymToSyn
    {
           /// <summary>
           /// OrValue, Percentage, X and Y start at the int default 0 unless assigned, so a link
           /// saved without them records zeros.
           /// </summary>
           public SymToSyn(){
           // Local time at construction, not at insert.
           CreatTime=DateTime.Now;
           CreateUser=0;
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key. Nothing here prevents two rows with the same SynId and SymId.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:体系Id
           /// </summary>           
           public int SynId {get;set;}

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
