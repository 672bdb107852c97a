using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药非处方药品 一个药品多个主治，这里只做记录，一个处方相同的药品合并用量
    /// </summary>
    [SugarTable("Recipe_Chinese_Skill_Details")]
    [Tenant("cds")]
    public class Recipe_Chinese_Skill_Details
    {
        /// <summary>
        /// Each row is one drug inside an efficacy group. According to the class summary, the same
        /// drug under several indications is recorded per group, and its amounts are merged for the
        /// whole prescription elsewhere.
        /// </summary>
        public Recipe_Chinese_Skill_Details()
        {
            // Amounts and durations start as "", while their unit fields stay null. Code that
            // reads an amount must check both the value and the unit.
            this.OnceTime = "";
            // Frequency counts times per day, with the unit given by FrequencyUnit. For example,
            // Frequency "3" with a daily unit means three uses a day.
            this.Frequency = "";
            this.UseageTime = "";
            // The timestamp is local time taken at construction. ModifyTime stays
            // DateTime.MinValue.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 中药功效组ID Recipe_Chinese_Skill_recipe_Group
        /// </summary>
        public int ChineseSkillRecipeGroupId { get; set; }

        /// <summary>
        /// BS药品名称
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// BS药品Id
        /// </summary>
        public int TableId { get; set; }

        /// <summary>
        /// 单次时长
        /// </summary>
        public string OnceTime { get; set; }

        /// <summary>
        /// 单次时长-单位 bs数组字典表 主键101 item11115
        /// </summary>
        public string OnceTimeUnit { get; set; }

        /// <summary>
        /// 频率 一天多少次
        /// </summary>
        public string Frequency { get; set; }

        /// <summary>
        /// 频率-单位 bs数组字典表 主键12 item1219
        /// </summary>
        public string FrequencyUnit { get; set; }

        /// <summary>
        /// 用法时长
        /// </summary>
        public string UseageTime { get; set; }

        /// <summary>
        /// 用法时长-单位 bs数组字典表 主键101
        /// </summary>
        public string UsageTImeUnit { get; set; }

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
