/*
 * Maps SysLog, one row per logged operation: acting user, IP, Url, method name, Parmarters, user
 * agent, operation type and creation time. The constructor presets the strings to empty, OpeUser
 * to 0, OpeType to 5 and CreateTime to the current local time.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable("SysLog")]
    [Tenant("Zalvirio_BaseData")]
    public partial class SysLog
    {
           public SysLog(){
           OpeUser=0;
           IP="";
           Url="";
           MethodName="";
           Parmarters="";
           UserAgent="";
           // 5 is the ordinary kind in the OpeType list, so an entry whose type is never set is
           // logged as ordinary.
           OpeType=5;
           CreateTime=DateTime.Now;

           }
           public int OpeUser {get;set;}

           public string IP {get;set;}

           public string Url {get;set;}

           public string MethodName {get;set;}

           public string Parmarters {get;set;}

           public string UserAgent {get;set;}

           /// <summary>
           /// Desc:5=普通/1=修改/2=删除/3=添加/4=登录
           /// </summary>           
           public int OpeType {get;set;}

           /// <summary>
           /// Named CreateTime here, unlike CreatTime in the other tables of these models.
           /// </summary>
           public DateTime CreateTime {get;set;}

           /// <summary>
           /// Guid key that is not an identity, so the application supplies it rather than the
           /// database. The constructor does not set it.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true)]
           public Guid Id {get;set;}

    }
}
