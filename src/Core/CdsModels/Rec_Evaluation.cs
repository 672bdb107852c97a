using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///健康评价
    ///</Summary>
    [SqlSugar.SugarTable("Rec_Evaluation")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_Evaluation
    {
        /// <summary>
        /// Health evaluation for one case. Here the case number is named SerialNumber, as in
        /// Rec_RecordStatus, while the other record tables call it RecNumber. The three id fields
        /// start at 0 until assigned.
        /// </summary>
        public Rec_Evaluation()
        {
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
        /// Desc:病历号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SerialNumber { get; set; }

        /// <summary>
        /// 医嘱能力Id
        /// </summary>           
        public int AdviceId { get; set; }

        /// <summary>
        /// 病状判断Id
        /// </summary>           
        public int IllnessStatesId { get; set; }

        /// <summary>
        /// 医生处理Id
        /// </summary>           
        public int DoctorDisposalId { get; set; }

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
        /// 创建人ID
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
