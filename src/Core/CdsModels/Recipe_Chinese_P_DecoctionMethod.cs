using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药个人表-个人药品加工方法
    /// </summary>
    [SugarTable("Recipe_Chinese_P_DecoctionMethod")]
    [Tenant("cds")]
    public class Recipe_Chinese_P_DecoctionMethod
    {
        /// <summary>
        /// These are per-user decoction choices keyed by UserId. Despite its name, IsModify marks
        /// the user's default entry.
        /// </summary>
        public Recipe_Chinese_P_DecoctionMethod()
        {
            // IsModify defaults to false. Nothing shown keeps a user to one default, so callers
            // must clear the other rows themselves.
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
        /// 包含您目前可用的所有药品加工方法（只存个人）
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
