using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{

    /// <summary>
    /// 身体情况
    /// </summary>
    [SugarTable("Patient_Physique")]
    [Tenant("cds")]
    public class Patient_Physique
    {
        /// <summary>
        /// Physique values are all stored as free text, so nothing here checks units or numeric
        /// ranges.
        /// </summary>
        public Patient_Physique()
        {
            // Every measurement starts as "" rather than null. An unrecorded measurement is
            // therefore an empty string, and readers must treat "" as missing.
            this.Stature = "";
            this.Weight = "";
            // BMI is a stored string; the code shown does not derive it from Stature and Weight.
            // As an example, 70 kg at 1.75 m gives 70 / 1.75² ≈ 22.9.
            this.BMI = "";
            this.Waistline = "";
            this.ChestCircumference = "";
            this.HeadCircumference = "";
            // CreateTime holds local time from construction. RecNumber is not defaulted and stays
            // null until set.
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
        /// 身高
        /// </summary>
        public string Stature { get; set; }

        /// <summary>
        /// 体重
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// bmi 体重指数
        /// </summary>
        public string BMI { get; set; }

        /// <summary>
        /// 腰围
        /// </summary>
        public string Waistline { get; set; }

        /// <summary>
        /// 胸围
        /// </summary>
        public string ChestCircumference { get; set; }

        /// <summary>
        /// 头围
        /// </summary>
        public string HeadCircumference { get; set; }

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
