/*
 * Maps one row of the Recipe_Skill_Ana table on the "cds" SqlSugar tenant: an AnaId with its name
 * and usage text, tied to a group through SkillGroupId. The database generates Id, and the
 * constructor gives every other column a non-null starting value for insert.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方麻黄碱类药品
    /// </summary>
    [SugarTable("Recipe_Skill_Ana")]
    [Tenant("cds")]
    public class Recipe_Skill_Ana
    {
        public Recipe_Skill_Ana()
        {
            SkillGroupId = 0;
            AnaId = 0;
            AnaName = "";
            AnaUsage = "";
            // CreateTime and ModifyTime come from two separate DateTime.Now reads, so they can
            // differ by a few ticks.
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            CurdUser = "0";
        }

        /// <summary>
        /// 主键Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        public int SkillGroupId { get; set; }

        /// <summary>
        /// 对应麻类药品表id
        /// </summary>
        public int AnaId { get; set; }

        public string AnaName { get; set; }

        public string AnaUsage { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人
        /// </summary>
        public string CurdUser { get; set; }
    }
}
