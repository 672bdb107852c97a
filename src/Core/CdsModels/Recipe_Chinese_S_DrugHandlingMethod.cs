using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药工作室表-该工作室药品加工方法
    /// </summary>
    [SugarTable("Recipe_Chinese_S_DrugHandlingMethod")]
    [Tenant("cds")]
    public class Recipe_Chinese_S_DrugHandlingMethod
    {
        /// <summary>
        /// These are per-studio drug-handling methods keyed by StudioId. IsModify flags the default
        /// entry.
        /// </summary>
        public Recipe_Chinese_S_DrugHandlingMethod()
        {
            // Name stays null and IsModify false until assigned.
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
        /// 中药药品加工方法名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否默认药品加工方法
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
