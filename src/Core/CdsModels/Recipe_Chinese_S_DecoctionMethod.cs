using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药工作室表-该工作室药品加工方法
    /// </summary>
    [SugarTable("Recipe_Chinese_S_DecoctionMethod")]
    [Tenant("cds")]
    public class Recipe_Chinese_S_DecoctionMethod
    {
        /// <summary>
        /// These are per-studio decoction choices, the studio counterpart of the per-user table.
        /// IsModify flags the default entry.
        /// </summary>
        public Recipe_Chinese_S_DecoctionMethod()
        {
            // Name stays null until set. Nothing shown limits a studio to one default.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 工作室Id
        /// </summary>
        public int StudioId { get; set; }

        /// <summary>
        /// 显示中药加工方式名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否默认加工方式
        /// </summary>
        public bool IsModify { get; set; }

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
