using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///西医处方 
    ///</Summary>
    [SqlSugar.SugarTable("Recipe_Western")]
    [SqlSugar.Tenant("cds")]
    public partial class Recipe_Western
    {
        /// <summary>
        /// Western prescription header. Only CreateTime is set here; ModifyTime stays at
        /// DateTime.MinValue until a caller assigns it. Rec_RecordStatus.WesternId stores this Id
        /// as a string, so joins need a conversion.
        /// </summary>
        public Recipe_Western()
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
        /// 医生Id
        /// </summary>           
        public int DoctorId { get; set; }

        /// <summary>
        /// 病人Id
        /// </summary>           
        public int PatientId { get; set; }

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
        public int CurdUser { get; set; }

    }
}
