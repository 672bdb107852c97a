using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 生命体征
    /// </summary>
    [SugarTable("Patient_VitalSigns")]
    [Tenant("cds")]
    public class Patient_VitalSigns
    {
        /// <summary>
        /// Vital signs are stored as strings, so no numeric validation or unit handling happens at
        /// this level.
        /// </summary>
        public Patient_VitalSigns()
        {
            // RecNumber also defaults to "", which means an unbound record is stored with an empty
            // case number rather than NULL.
            this.RecNumber = "";
            this.Temperature = "";
            // Diastolic and systolic pressure are separate columns. A reading such as 120/80 is
            // stored as SystolicPressure "120" and DiastolicPressure "80".
            this.DiastolicPressure = "";
            this.SystolicPressure = "";
            this.HeartRate = "";
            this.Breathe = "";
            // An unmeasured sign stays "", so any comparison or parse must handle the empty string
            // first.
            this.BloodGlucose = "";
            this.BloodOxygen = "";
            // The timestamp is local time taken at construction, not the time of measurement entry
            // in the database.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 业务流水号 主要是跟病历id绑定
        /// </summary>
        public string RecNumber { get; set; }

        /// <summary>
        /// 体温
        /// </summary>
        public string Temperature { get; set; }

        /// <summary>
        /// 舒张压
        /// </summary>
        public string DiastolicPressure { get; set; }

        /// <summary>
        /// 收缩压
        /// </summary>
        public string SystolicPressure { get; set; }

        /// <summary>
        /// 心率
        /// </summary>
        public string HeartRate { get; set; }

        /// <summary>
        /// 呼吸
        /// </summary>
        public string Breathe { get; set; }

        /// <summary>
        /// 血糖
        /// </summary>
        public string BloodGlucose { get; set; }

        /// <summary>
        /// 血氧
        /// </summary>
        public string BloodOxygen { get; set; }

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
