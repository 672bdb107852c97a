using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///方剂类技法明细控件
    ///</Summary>
    [SqlSugar.SugarTable("Recipe_Skill_HerGroup")]
    [SqlSugar.Tenant("cds")]
    public partial class Recipe_Skill_HerGroup
    {
        /// <summary>
        /// Detail row for a composite technique, mapped to the connection named "cds" through the
        /// Tenant attribute. Every text field starts as an empty string, not null, so a new
        /// instance can be read without null checks.
        /// </summary>
        public Recipe_Skill_HerGroup()
        {
            SkillGroupId = 0;
            TotalQuantity = "";
            Decoction = "";
            Frequency = "";
            Usage = "";
            Taboo = "";
            // Both stamps use the local clock, not UTC. They are read in two separate calls, so
            // they can differ by a few ticks.
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            CurdUser = "";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 技法-复合技法Id
        /// <para>Recipe_Skill_Technique.Id</para>
        /// </summary>           
        public int SkillGroupId { get; set; }

        /// <summary>
        /// 总量：
        /// </summary>           
        public string TotalQuantity { get; set; }

        /// <summary>
        /// 煎法：
        /// </summary>           
        public string Decoction { get; set; }

        /// <summary>
        /// 频次：
        /// </summary>           
        public string Frequency { get; set; }

        /// <summary>
        /// 用法：
        /// </summary>           
        public string Usage { get; set; }

        /// <summary>
        /// 禁忌：
        /// </summary>           
        public string Taboo { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// Desc:修改人id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string CurdUser { get; set; }
    }
}
