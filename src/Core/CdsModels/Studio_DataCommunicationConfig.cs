using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///雪球数据通讯
    ///</Summary>
    [SqlSugar.SugarTable("Studio_DataCommunicationConfig")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio_DataCommunicationConfig
    {
        /// <summary>
        /// Per-studio sharing switches. Only SharedTCMSpecifications starts true; the other three
        /// flags take the bool default false.
        /// </summary>
        public Studio_DataCommunicationConfig()
        {
            SharedTCMSpecifications = true;
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 工作室Id
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// 是否复用经验
        /// </summary>           
        public bool SharedExperienceIsOpen { get; set; }
        /// <summary>
        /// 是否开启病例
        /// </summary>           
        public bool CaseIsOpen { get; set; }

        /// <summary>
        /// 是否开启所有病例挂诊
        /// </summary>
        public bool CaseIsHang { get; set; }

        /// <summary>
        /// 是否共享中医规范诊疗
        /// </summary>
        public bool SharedTCMSpecifications { get; set; }
    }
}
