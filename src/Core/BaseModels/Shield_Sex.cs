/*
 * Maps Shield_Sex, which ties an entry given by tab, KEY_NO and CVOCABLE to a nullable SexMark.
 * The empty constructor leaves every string and SexMark null.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_Sex")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_Sex
    {
           public Shield_Sex(){


           }
           /// <summary>
           /// Identity key filled by the database.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int ID {get;set;}

           public string tab {get;set;}

           public int KEY_NO {get;set;}

           public string CVOCABLE {get;set;}

           public int? SexMark {get;set;}

    }
}
