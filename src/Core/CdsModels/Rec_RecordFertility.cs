using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordFertility")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordFertility
    {
        /// <summary>
        /// Fertility history. The G, P, L and A counts are stored as strings, so "" means not
        /// entered and differs from "0". Unlike most tables here, this constructor does not set
        /// CreateTime, which stays at DateTime.MinValue unless the caller assigns it.
        /// </summary>
        public Rec_RecordFertility()
        {
            G_PregnantNumber = "";
            P_FertilityNumber = "";
            L_SurvivingFetusNumber = "";
            A_AbortionNumber = "";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:怀孕数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string G_PregnantNumber { get; set; }

        /// <summary>
        /// Desc:生育数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string P_FertilityNumber { get; set; }

        /// <summary>
        /// Desc:存活胎数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string L_SurvivingFetusNumber { get; set; }

        /// <summary>
        /// Desc:流产数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string A_AbortionNumber { get; set; }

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
