using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordGridHerDose")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordGridHerDose
    {
        /// <summary>
        /// One herb dose within a case, keyed by RecNumber and HerId. HerDose is a double, so
        /// summed doses can carry rounding error: 0.1 + 0.2 gives 0.30000000000000004. Compare
        /// totals with a tolerance or round them before display. HerHandlingMethod starts empty and
        /// RecNumber starts as null.
        /// </summary>
        public Rec_RecordGridHerDose()
        {
            HerHandlingMethod = "";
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
        public string RecNumber { get; set; }

        /// <summary>
        /// Desc:药物id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int HerId { get; set; }

        /// <summary>
        /// Desc:药物剂量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public double HerDose { get; set; }

        /// <summary>
        /// Desc:药物处理方法
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string HerHandlingMethod { get; set; }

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
