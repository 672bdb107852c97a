using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 角色权限
    /// </summary>
    [SugarTable("Per_RolePermission")]
    [Tenant("cds")]
    public class Per_RolePermission
    {
        /// <summary>
        /// RoleId pairs with MenuPermission, which holds a Per_MenuPermission Id. The permission is
        /// therefore tied to a menu/permission pair, not to a bare permission.
        /// </summary>
        public Per_RolePermission()
        {
            // Both keys default to 0 and ModifyTime to DateTime.MinValue until a caller assigns
            // them.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 角色Id
        /// </summary>
        public int RoleId { get; set; }

        /// <summary>
        /// 菜单权限Id
        /// </summary>
        public int MenuPermission { get; set; }

        /// <summary>
        /// 创建时间 默认为系统时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人 记录创建 修改者id 默认为0（0 系统 小于0 接口 大于0 用户）
        /// </summary>
        public int CurdUser { get; set; }
    }
}
