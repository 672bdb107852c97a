/*
 * Maps the User table: email, password text, name, role, sex and audit fields. RoleId shares its
 * meaning with RoleAuthority.RoleId, so a user's role connects to the menu authorities granted
 * there. The constructor presets the strings to empty, RoleId to 0, Sex to 1 and the audit fields
 * to the current local time and user 0.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(User))]
    [Tenant("Zalvirio_BaseData")]
    public partial class User
    {
           public User(){
           Email="";
           PassWord="";
           Name="";
           // RoleId 0 is what a user saved without an assigned role carries.
           RoleId=0;
           // Sex defaults to 1, whereas the Gender columns of the concept tables default to 0.
           // Code that treats the two alike must not assume the same default.
           Sex=1;
           // Local time at construction, not at insert.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // Set only here, so an edit keeps the construction time unless the caller refreshes it.
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:邮件
           /// </summary>           
           public string Email {get;set;}

           /// <summary>
           /// Desc:密码
           /// </summary>           
           public string PassWord {get;set;}

           /// <summary>
           /// Desc:姓名
           /// </summary>           
           public string Name {get;set;}

           /// <summary>
           /// Desc:角色Id
           /// </summary>           
           public int RoleId {get;set;}

           /// <summary>
           /// Desc:性别
           /// </summary>           
           public int Sex {get;set;}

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
