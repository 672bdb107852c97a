using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordText")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordText
    {
        /// <summary>
        /// Free-text sections of a case record, referenced as a string by
        /// Rec_RecordStatus.RecordTextId. All nine sections start as empty strings, so a new record
        /// can be saved and shown without null checks.
        /// </summary>
        public Rec_RecordText()
        {
            ChiefComplaint = "";
            NowIllHistory = "";
            PreviousHistory = "";
            AllergicHistory = "";
            HealthCheckup = "";
            AuxiliaryExamination = "";
            ChineseChiefComplaint = "";
            ClinicalExamination = "";
            Diagnosis = "";
            // Only creation is stamped here; ModifyTime and CurdUser keep their defaults until the
            // caller sets them.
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
        /// 主诉
        /// </summary>           
        public string ChiefComplaint { get; set; }

        /// <summary>
        /// 现病史
        /// </summary>           
        public string NowIllHistory { get; set; }

        /// <summary>
        /// 既往史
        /// </summary>           
        public string PreviousHistory { get; set; }

        /// <summary>
        /// 过敏史
        /// </summary>           
        public string AllergicHistory { get; set; }

        /// <summary>
        /// 体检情况
        /// </summary>           
        public string HealthCheckup { get; set; }

        /// <summary>
        /// 辅助检查
        /// </summary>           
        public string AuxiliaryExamination { get; set; }

        /// <summary>
        /// 中医主诉
        /// </summary>           
        public string ChineseChiefComplaint { get; set; }

        /// <summary>
        /// 临床表现
        /// </summary>           
        public string ClinicalExamination { get; set; }

        /// <summary>
        /// 诊断结论
        /// </summary>           
        public string Diagnosis { get; set; }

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
        /// Desc:创建者Id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
