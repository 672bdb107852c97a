using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// CDS角色表
    /// </summary>
    [SugarTable("Per_Role")]
    [Tenant("cds")]
    public class Per_Role
    {
        /// <summary>
        /// A StudioId of 0 marks a global role. The code shown does not stop more than one role
        /// from having IsDefaultRole set to true.
        /// </summary>
        public Per_Role()
        {
            // IsDefaultRole is set to false explicitly, which matches the bool default anyway.
            IsDefaultRole = false;
            // Icon, Name, EName and Description are left null. Sort defaults to 0.
            CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 工作室Id 当工作室Id == 0 时为全局角色
        /// </summary>
        public int StudioId { get; set; }

        /// <summary>
        /// 角色中文名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 角色英文名称
        /// </summary>
        public string EName { get; set; }

        /// <summary>
        /// 是否为默认角色
        /// </summary>
        public bool IsDefaultRole { get; set; }

        /// <summary>
        /// 排序值
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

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

        /// <summary>
        /// 角色icon
        /// </summary>
        public string Icon { get; set; }


    }
}
