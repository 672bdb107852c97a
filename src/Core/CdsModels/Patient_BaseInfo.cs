using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 患者基础信息表
    /// </summary>
    [SugarTable("Patient_BaseInfo")]
    [Tenant("cds")]
    public class Patient_BaseInfo
    {
        /// <summary>
        /// CreateTime is stamped with local server time when the object is built, not when the row
        /// is inserted. The birth and age strings are not set here, so they stay null until
        /// assigned.
        /// </summary>
        public Patient_BaseInfo()
        {
            // ModifyTime is not set and stays at DateTime.MinValue until a caller assigns it, so a
            // fresh record carries no modification time.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 1男 2女 患者性别 代码来源病人性别代码表
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// 是否妊娠
        /// </summary>
        public bool IsPregnancy { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get; set; }

        /// <summary>
        /// 出生年
        /// </summary>
        public string Birth_Year { get; set; }

        /// <summary>
        /// 出生月
        /// </summary>
        public string Birth_Month { get; set; }

        /// <summary>
        /// 出生日
        /// </summary>
        public string Birth_Day { get; set; }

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
