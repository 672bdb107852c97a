using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药忌语-个人表
    /// </summary>
    [SugarTable("Recipe_Chinese_P_Taboo")]
    [Tenant("cds")]
    public class Recipe_Chinese_P_Taboo
    {
        /// <summary>
        /// These are per-user taboo phrases in Content. IsModify flags the default phrase.
        /// </summary>
        public Recipe_Chinese_P_Taboo()
        {
            // Content stays null until set. No single-default rule per user is enforced here.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 包含您目前可用的所有忌语。（仅存用户个人）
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
