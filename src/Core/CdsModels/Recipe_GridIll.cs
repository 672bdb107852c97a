using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 处方-绑定病症关系表
    /// </summary>
    [SugarTable("Recipe_GridIll")]
    [Tenant("cds")]
    public class Recipe_GridIll
    {
        /// <summary>
        /// Links any prescription type to an illness. RecipeType 1 to 4 selects which table
        /// RecipeId refers to, so the pair is meaningful only together.
        /// </summary>
        public Recipe_GridIll()
        {
            // RecipeType defaults to 0, which matches none of the listed types. The illness ids
            // are strings and stay null until set.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 处方类型 1中药处方 2非处方中药处方 3西药处方 4中西药非处方处方
        /// </summary>
        public int RecipeType { get; set; }

        /// <summary>
        /// 处方Id cds对应处方类型的表ID
        /// </summary>
        public int RecipeId { get; set; }

        /// <summary>
        /// 病症ID
        /// </summary>
        public string IllId { get; set; }

        /// <summary>
        /// 分类id
        /// </summary>
        public string CIllId { get; set; }

        /// <summary>
        /// 同义词id
        /// </summary>
        public string SynId { get; set; }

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
