/*
 * Maps Shield_Syn, which holds a concept word and a markstr text for each KEY_NO. Nothing is
 * preset, so both strings start null.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_Syn")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_Syn
    {
           public Shield_Syn(){


           }
           /// <summary>
           /// Not an identity; the caller supplies KEY_NO.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true)]
           public int KEY_NO {get;set;}

           public string CVOCABLE {get;set;}

           public string markstr {get;set;}

    }
}
