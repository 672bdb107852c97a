using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药工作室表-该工作室忌语
    /// </summary>
    [SugarTable("Recipe_Chinese_S_Taboo")]
    [Tenant("cds")]
    public class Recipe_Chinese_S_Taboo
    {
        /// <summary>
        /// Per-studio taboo phrases. Per the field comment, a leading &amp; in Content marks a root
        /// node, so that character must be kept when editing.
        /// </summary>
        public Recipe_Chinese_S_Taboo()
        {
            // Content stays null until set. IsModify defaults to false.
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
        /// 忌语内容，开头多一个&符号为根节点
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 是否默认忌语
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
