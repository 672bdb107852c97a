using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方药品
    /// </summary>
    [SugarTable("Recipe_Skill_Dru")]
    [Tenant("cds")]
    public class Recipe_Skill_Dru
    {
        /// <summary>
        /// Drug lines for a western prescription group. Id is a primary key without IsIdentity, so
        /// the caller must supply a unique Id before inserting.
        /// </summary>
        public Recipe_Skill_Dru()
        {
            // The group and drug ids start at 0.
            SkillGroupId = 0;
            DruId = 0;
            // Every text field starts as "", including amounts and units, so a missing value is ""
            // rather than NULL.
            DruName = "";
            Specifications = "";
            TotalQuantity = "";
            TotalQuantityUnit = "";
            Usage = "";
            // Dosage is paired with DosageUnit and quantity with its own unit. Read each value
            // with its unit, for example Dosage "2" with DosageUnit "mg".
            Dosage = "";
            DosageUnit = "";
            // Frequency and days are free text with no arithmetic here. The intended total would
            // be, for example, 3 times a day for 5 days, giving 15 doses.
            UsageFrequency = "";
            UsageDay = "";
            CreateTime = DateTime.Now;
            // This property is spelled ModifyTIme, and mapping and queries must match that casing.
            ModifyTIme = DateTime.Now;
            // CurdUser is the string "0".
            CurdUser = "0";
        }

        /// <summary>
        /// 主键Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int Id { get; set; }

        /// <summary>
        /// 药方组Id CDS_SKILL_DETAILS-Group ID
        /// </summary>
        public int SkillGroupId { get; set; }

        /// <summary>
        /// 药品ID
        /// </summary>
        public int DruId { get; set; }

        /// <summary>
        /// 药品名称
        /// </summary>
        public string DruName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specifications { get; set; }

        /// <summary>
        /// 总量
        /// </summary>
        public string TotalQuantity { get; set; }

        /// <summary>
        /// 总量单位
        /// </summary>
        public string TotalQuantityUnit { get; set; }

        /// <summary>
        /// 用法 bs用法表id
        /// </summary>
        public string Usage { get; set; }

        /// <summary>
        /// 剂量
        /// </summary>
        public string Dosage { get; set; }

        /// <summary>
        /// 剂量单位
        /// </summary>
        public string DosageUnit { get; set; }

        /// <summary>
        /// 用法频次
        /// </summary>
        public string UsageFrequency { get; set; }

        /// <summary>
        /// 用法日
        /// </summary>
        public string UsageDay { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTIme { get; set; }

        /// <summary>
        /// curd人
        /// </summary>
        public string CurdUser { get; set; }
    }
}
