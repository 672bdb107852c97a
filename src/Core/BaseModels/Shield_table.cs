/*
 * Maps Shield_table, where each row links an appear side to a Shield side. Each side is given as
 * key, concept word and table name. Nothing here limits an appearing entry to one row, so it can
 * list several shielded entries across rows.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("Shield_table")]
    [Tenant("Zalvirio_BaseData")]
    public partial class Shield_table
    {
           public Shield_table(){


           }
           /// <summary>
           /// Identity key filled by the database.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           public int appear_key {get;set;}

           public string appear_cvocable {get;set;}

           public string appear_tab {get;set;}

           public int Shield_key {get;set;}

           public string Shield_cvocable {get;set;}

           public string Shield_tab {get;set;}

    }
}
