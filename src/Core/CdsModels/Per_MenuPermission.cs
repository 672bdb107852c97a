using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 菜单权限
    /// </summary>
    [SugarTable("Per_MenuPermission")]
    [Tenant("cds")]
    public class Per_MenuPermission
    {
        /// <summary>
        /// This is a join row linking one menu to one permission. The code shown enforces no
        /// uniqueness, so the same pair can be inserted twice.
        /// </summary>
        public Per_MenuPermission()
        {
            // MenuId and PermissionId default to 0, which refers to no real identity row when left
            // unset.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 所属菜单Id
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 权限Id
        /// </summary>
        public int PermissionId { get; set; }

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
