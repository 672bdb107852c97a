using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///就诊记录
    ///</Summary>
    [SqlSugar.SugarTable("Rec_VisitRecord")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_VisitRecord
    {
        /// <summary>
        /// One visit in a chain of cases linked by serial numbers. Sort starts at 0.
        /// </summary>
        public Rec_VisitRecord()
        {
            // New instances start with "" here, while FirstSerialNumber starts as null. A
            // first-visit test should treat null and empty alike.
            LastSerialNumber = "";
            Sort = 0;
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
        /// 第一次病历编号：如果这条是第一次就诊则为null
        /// </summary>           
        public string FirstSerialNumber { get; set; }

        /// <summary>
        /// 当前病历编号
        /// </summary>           
        public string SerialNumber { get; set; }

        /// <summary>
        /// 上次病历编号：如果这条是第一次就诊则为null
        /// </summary>           
        public string LastSerialNumber { get; set; }

        /// <summary>
        /// Desc:排序
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int Sort { get; set; }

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
