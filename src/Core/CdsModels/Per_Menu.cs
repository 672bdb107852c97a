using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 菜单
    /// </summary>
    [SugarTable("Per_Menu")]
    [Tenant("cds")]
    public class Per_Menu
    {
        /// <summary>
        /// Menus form a tree through ParentId, with 0 for a root. StudioId 0 marks a global menu.
        /// Both default to 0 when left unset.
        /// </summary>
        public Per_Menu()
        {
            // Only Icon is defaulted to ""; Name, EName and Description stay null unless assigned.
            this.Icon = "";
            // IsShow defaults to false and Sort defaults to 0, so a new menu is hidden unless
            // IsShow is set to true.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 中文名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 英文名称
        /// </summary>
        public string EName { get; set; }

        /// <summary>
        /// 菜单描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 父级菜单Id 根菜单为0
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// 所属工作室Id 为0则为全局菜单
        /// </summary>
        public int StudioId { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 菜单是否显示
        /// </summary>
        public bool IsShow { get; set; }

        /// <summary>
        /// 菜单排序值
        /// </summary>
        public int Sort { get; set; }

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
