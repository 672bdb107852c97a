/*
 * Maps Shield_Woman, which holds a concept word and a nullable mark for each KEY_NO. KEY_NO is not
 * an identity, so the caller must supply it.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_Woman")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_Woman
    {
           public Shield_Woman(){


           }
           [SugarColumn(IsPrimaryKey=true)]
           public int KEY_NO {get;set;}

           public string CVOCABLE {get;set;}

           public int? mark {get;set;}

    }
}
