/*
 * Maps Shield_Ill, which pairs a KEY_NO with its concept word CVOCABLE.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_Ill")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_Ill
    {
           public Shield_Ill(){


           }
           /// <summary>
           /// Not an identity, so the caller must supply KEY_NO before insert.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true)]
           public int KEY_NO {get;set;}

           public string CVOCABLE {get;set;}

    }
}
