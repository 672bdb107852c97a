using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordStatus")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordStatus
    {
        /// <summary>
        /// Header of a case, identified by SerialNumber. Per their notes, its string id columns
        /// link the other parts: Rec_RecordText, Rec_RecordMenstrual, Rec_RecordFertility,
        /// Recipe_Western and Rec_SuggestedChecklist. These links start as "" rather than null, so
        /// an empty value must be told apart from a stored id before converting it to int.
        /// </summary>
        public Rec_RecordStatus()
        {
            RecordTextId = "";
            ExperienceShareId = "";
            ExperiencePersonId = "";
            RecordMenstrualId = "";
            RecordFertilityId = "";
            ChineseId = "";
            Chinese_SkillId = "";
            WesternId = "";
            ShearGroupCase = "";
            ChoiceGroupCase = "";
            // Rows are flagged as deleted rather than removed, so any query that lists cases has
            // to filter on IsDelete.
            IsDelete = false;
            IsOpenNegative = false;
            // CustomTime is free text, kept apart from CreateTime, and nothing here fixes its
            // format.
            CustomTime = "";
            // SerialNumber is not set here and starts as null. InferRoute starts at 0, which is
            // neither of its documented values 1 and 2.
            CreateTime = DateTime.Now;
            MedicineId = "";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:病历号，生成32位唯一病人编号(32个数字字母)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SerialNumber { get; set; }

        /// <summary>
        /// Desc:病历状态
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int Status { get; set; }

        /// <summary>
        /// Desc:病历分类
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CaseType { get; set; }

        /// <summary>
        /// Desc:医生id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int DoctorId { get; set; }

        /// <summary>
        /// Desc:病人id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int PatientId { get; set; }

        /// <summary>
        /// 病历文本
        /// <para>Rec_RecordText.Id</para>
        /// </summary>           
        public string RecordTextId { get; set; }

        /// <summary>
        /// inferRoute:记录病例分析类型（1、辩病分析类型;2、方剂索引分析类型）
        /// </summary>           
        public int InferRoute { get; set; }

        /// <summary>
        /// 病历经验分享
        /// <para>Rec_RecordText.Id</para>
        /// </summary>           
        public string ExperienceShareId { get; set; }

        /// <summary>
        /// 病历经验分享
        /// <para>Rec_RecordText.Id</para>
        /// </summary>           
        public string ExperiencePersonId { get; set; }

        /// <summary>
        /// 月经
        /// <para>Rec_RecordMenstrual.Id</para>
        /// </summary>           
        public string RecordMenstrualId { get; set; }

        /// <summary>
        /// 生育
        /// <para>Rec_RecordFertility.Id</para>
        /// </summary>           
        public string RecordFertilityId { get; set; }

        /// <summary>
        /// 中医处方
        /// <para>Rec_Chinese.Id</para>
        /// </summary>           
        public string ChineseId { get; set; }

        /// <summary>
        /// 中医技法
        /// </summary>           
        public string Chinese_SkillId { get; set; }

        /// <summary>
        /// 西医处方
        /// <para>Recipe_Western.Id</para>
        /// </summary>           
        public string WesternId { get; set; }

        /// <summary>
        /// 仅存储Rec_SuggestedChecklist.Id
        /// </summary>           
        public string ShearGroupCase { get; set; }

        /// <summary>
        /// 仅存储Rec_SuggestedChecklist.Id
        /// </summary>           
        public string ChoiceGroupCase { get; set; }

        /// <summary>
        /// 诊库病历分类 ，是否为问诊，对应CaseTpye
        /// </summary>           
        public int CaseStudioType { get; set; }

        /// <summary>
        /// Desc:是否已删除
        /// Default:
        /// Nullable:False
        /// </summary>           
        public bool IsDelete { get; set; }

        /// <summary>
        /// 是否显示否认
        /// </summary>           
        public bool IsOpenNegative { get; set; }

        /// <summary>
        /// 记录新病历的日期
        /// </summary>           
        public string CustomTime { get; set; }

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

        /// <summary>
        /// 中药方剂信息
        /// </summary>
        public string MedicineId { get; set; }
    }
}
