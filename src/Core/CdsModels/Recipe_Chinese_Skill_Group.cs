using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药非处方中药功效分组
    /// </summary>
    [SugarTable("Recipe_Chinese_Skill_Group")]
    [Tenant("cds")]
    public class Recipe_Chinese_Skill_Group
    {
        /// <summary>
        /// Groups one prescription's drugs by efficacy. ChineseSkillId holds the
        /// Recipe_Chinese_Skill Id, and TableName/TableId point to the efficacy entry.
        /// </summary>
        public Recipe_Chinese_Skill_Group()
        {
            // TableName stays null and TableId stays 0 until set.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 靠慎方id CDS_Recipe_Chinese id
        /// </summary>
        public int ChineseSkillId { get; set; }

        /// <summary>
        /// BS功效主治
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// BS功效主治ID
        /// </summary>
        public int TableId { get; set; }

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
