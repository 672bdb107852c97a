using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 科室诊断推荐规则配置
    /// </summary>
    [SqlSugar.SugarTable("Studio_DepartmentConfig")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio_DepartmentConfig
    {
        /// <summary>
        /// The Guid key is not generated here, so it stays Guid.Empty unless the caller assigns
        /// one, and a second unassigned insert collides. Every other field is nullable, and a null
        /// Sex differs from 0.
        /// </summary>
        public Studio_DepartmentConfig()
        {
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public Guid Id { get; set; }

        /// <summary>
        ///科室Id
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 0.无  1.男 2.女 
        /// </summary>
        public int? Sex { get; set; }

        /// <summary>
        /// 工作室Id
        /// </summary>
        public int? StudioId { get; set; }
    }
}
