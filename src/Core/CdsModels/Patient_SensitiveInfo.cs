using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 敏感信息
    /// </summary>
    [SugarTable("Patient_SensitiveInfo")]
    [Tenant("cds")]
    public class Patient_SensitiveInfo
    {
        /// <summary>
        /// Unlike the case-bound tables, this one links by the integer PatientId rather than by
        /// RecNumber.
        /// </summary>
        public Patient_SensitiveInfo()
        {
            // Only CreateTime is initialised; Name and Age stay null and ModifyTime stays
            // DateTime.MinValue until set.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 病患ID
        /// </summary>
        public int PatientId { get; set; }

        /// <summary>
        /// 敏感信息名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get; set; }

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
