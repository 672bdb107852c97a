/*
 * Maps one row of the Recipe_Skill_Fmu table on the "cds" SqlSugar tenant: an FmuId with its name,
 * total, unit, specification and usage text, tied to a group through SkillGroupId. The database
 * generates Id, and the constructor gives every other column a non-null starting value.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方制剂类药品
    /// </summary>
    [SugarTable("Recipe_Skill_Fmu")]
    [Tenant("cds")]
    public class Recipe_Skill_Fmu
    {
        public Recipe_Skill_Fmu()
        {
            FmuId = 0;
            FmuName = "";
            TotalNum = "";
            TotalUnit = "";
            Specification = "";
            Usage = "";
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            // CurdUser starts as the empty string here, not "0", so a row inserted without setting
            // it records no actor value.
            CurdUser = "";
            // SkillGroupId starts at 0, so callers must set it to link the row to its group.
            SkillGroupId = 0;
        }

        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// bs剂型表id对应bsuom剂型表主键2
        /// </summary>
        public int FmuId { get; set; }

        public string FmuName { get; set; }

        /// <summary>
        /// 总量
        /// </summary>
        public string TotalNum { get; set; }

        public string TotalUnit { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 用法
        /// </summary>
        public string Usage { get; set; }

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

        /// <summary>
        /// 药方组Id
        /// </summary>
        public int SkillGroupId { get; set; }
    }
}
