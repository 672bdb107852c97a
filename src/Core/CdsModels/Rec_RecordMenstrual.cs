using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///月经
    ///</Summary>
    [SqlSugar.SugarTable("Rec_RecordMenstrual")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordMenstrual
    {
        /// <summary>
        /// Menstrual history. Only MenarcheAgeValue is initialised; the unit, period, cycle and
        /// last-period fields start as null, and CreateTime is not set. LastMenstrualTime is text
        /// in yyyyMMdd form: eight digits, year first. Plain string comparison therefore orders
        /// values by date. Parse it with ParseExact and that pattern.
        /// </summary>
        public Rec_RecordMenstrual()
        {
            MenarcheAgeValue = "";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:初潮
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string MenarcheAgeValue { get; set; }

        /// <summary>
        /// Desc:初潮的单位
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string MenarcheAgeUnit { get; set; }

        /// <summary>
        /// Desc:期数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string MenstrualPeriod { get; set; }

        /// <summary>
        /// Desc:周期
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string MenstrualCycle { get; set; }

        /// <summary>
        /// 应为时间类型，嫌烦数据库不改了用于存最后月经日期，格式为yyyyMMdd类型
        /// </summary>           
        public string LastMenstrualTime { get; set; }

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
