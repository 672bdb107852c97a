using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药非处方分组的关系-主要为记录不同分组的关系
    /// </summary>
    [SugarTable("Recipe_Chinese_Skill_Relation")]
    [Tenant("cds")]
    public class Recipe_Chinese_Skill_Relation
    {
        /// <summary>
        /// Polymorphic link: TableName says which table TableId refers to. The two fields must
        /// always be written together or the link is ambiguous.
        /// </summary>
        public Recipe_Chinese_Skill_Relation()
        {
            // TableName stays null and TableId stays 0 until assigned, so an unset link names no
            // table.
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
        public int ChineseSkillRecipe { get; set; }

        /// <summary>
        /// 使用表名称   2.CDS_Recipe_Chinese_Skill_Group 3.功效主治表idBS功效主治表id
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 使用Id 如1用的是2ID 3ID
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
