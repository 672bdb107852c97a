using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 患者基础信息表 与病历绑定情况
    /// </summary>
    [SugarTable("Patient_BaseInfoByCase")]
    [Tenant("cds")]
    public class Patient_BaseInfoByCase
    {
        /// <summary>
        /// Same shape as Patient_BaseInfo, but the birth date parts start as empty strings instead
        /// of null. Age is still left null.
        /// </summary>
        public Patient_BaseInfoByCase()
        {
            // These columns start as the empty string, so they are written as ""
            // rather than NULL when the caller leaves them unset.
            this.Birth_Year = "";
            this.Birth_Month = "";
            this.Birth_Day = "";
            // CreateTime is local time taken at construction. ModifyTime keeps its default of
            // DateTime.MinValue.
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
