using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_SkillDetails")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_SkillDetails
    {
        /// <summary>
        /// A technique applied in one case. Per their notes, OpeId and OpeParentId both point at
        /// Recipe_Skill_Technique.Id. Dose, frequency and timing are kept as text and start empty;
        /// RecNumber starts as null.
        /// </summary>
        public Rec_SkillDetails()
        {
            OnceTime = "";
            Frequency = "";
            UseageTime = "";
            CreateTime = DateTime.Now;
		}

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 病历号
        /// </summary>           
        public string RecNumber { get; set; }

        /// <summary>
        /// 具体技法(技法组)
        /// <para>Recipe_Skill_Technique.Id</para>
        /// </summary>           
        public int OpeId { get; set; }

        /// <summary>
        /// 父级技法
        /// <para>Recipe_Skill_Technique.Id</para>
        /// </summary>           
        public int OpeParentId { get; set; }

        /// <summary>
        /// 一次剂
        /// </summary>           
        public string OnceTime { get; set; }

        /// <summary>
        /// 次数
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
        /// Desc:修改人Id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
