using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 监护人
    /// </summary>
    [SugarTable("Patient_Guardian")]
    [Tenant("cds")]
    public class Patient_Guardian
    {
        /// <summary>
        /// Guardian rows belong to a case through the RecNumber text, not through a numeric key.
        /// RecNumber is not defaulted, so it stays null until set.
        /// </summary>
        public Patient_Guardian()
        {
            // Contact fields start as "" so a partially filled guardian is stored with empty
            // strings instead of NULLs.
            this.Name = "";
            this.Phone = "";
            this.Address = "";
            this.Relation = "";
            // Local creation time is taken when the object is constructed. ModifyTime stays
            // DateTime.MinValue until assigned.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 业务流水号 主要是与病历ID绑定可相对应
        /// </summary>
        public string RecNumber { get; set; }

        /// <summary>
        /// 监护姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 监护人手机号
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 监护人地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 关系
        /// </summary>
        public string Relation { get; set; }

        /// <summary>
        /// 创建时间 默认为系统时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人 记录创建 修改者id 默认为0（0 系统 小于0 接口 大于0 用户）
        /// </summary>
        public int CurdUser { get; set; }
    }
}
