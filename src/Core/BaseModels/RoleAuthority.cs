/*
 * Maps the RoleAuthority table, where each row grants one menu authority, by MenuAuthorityId, to
 * one role, by RoleId. The class declares no uniqueness on that pair, so a repeated grant is
 * stored as another row. The Tenant attribute routes every query on it to the Zalvirio_BaseData
 * connection.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///角色菜单权限表
    /// </summary>
    [SugarTable(nameof(RoleAuthority))]
    [Tenant("Zalvirio_BaseData")]
    public partial class RoleAuthority
    {
           /// <summary>
           /// Sets both times to the local clock when the object is built, not when it is saved.
           /// Both user ids start at 0.
           /// </summary>
           public RoleAuthority(){
           CreatTime=DateTime.Now;
           CreateUser=0;
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key that the database fills on insert.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:角色Id
           /// </summary>           
           public int RoleId {get;set;}

           /// <summary>
           /// Desc:菜单权限Id
           /// </summary>           
           public int MenuAuthorityId {get;set;}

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
