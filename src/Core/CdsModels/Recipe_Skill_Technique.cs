using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///技法明细 
    ///</Summary>
    [SqlSugar.SugarTable("Recipe_Skill_Technique")]
    [SqlSugar.Tenant("cds")]
    public partial class Recipe_Skill_Technique
    {
        /// <summary>
        /// Technique row. Per its note, SkillGroupId points back into this same table. ParentId and
        /// ParentName tie a technique to its group. TopId is not set here and starts at 0.
        /// </summary>
        public Recipe_Skill_Technique()
        {
            SkillGroupId = 0;
            ParentId = 0;
            ParentName = "";
            TopMethodName = "";
            OnceTime = "";
            Frequency = "";
            UseageTime = "";
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            // In this table the modifier id is a string and starts as "0", not empty. Compare it
            // as text, not as an int.
            CurdUser = "0";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 技法-复合技法ID
        /// <para>Recipe_Skill_Technique.Id</para>
        /// </summary>           
        public int SkillGroupId { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>           
        public int ParentId { get; set; }

        /// <summary>
        /// 父名(技法组名称)
        /// </summary>           
        public string ParentName { get; set; }

        /// <summary>
        /// 顶级Id
        /// </summary>           
        public int TopId { get; set; }

        /// <summary>
        /// 技法名称
        /// </summary>           
        public string TopMethodName { get; set; }

        /// <summary>
        /// 一次剂
        /// </summary>           
        public string OnceTime { get; set; }

        /// <summary>
        /// 频次
        /// </summary>           
        public string Frequency { get; set; }

        /// <summary>
        /// 顿服时间
        /// </summary>           
        public string UseageTime { get; set; }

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
        /// Desc:修改人ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string CurdUser { get; set; }

    }
}
