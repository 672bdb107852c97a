using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药非处方
    /// </summary>
    [SugarTable("Recipe_Chinese_Skill")]
    [Tenant("cds")]
    public class Recipe_Chinese_Skill
    {
        /// <summary>
        /// Non-prescription herbal header. Its efficacy groups reference it through
        /// Recipe_Chinese_Skill_Group.ChineseSkillId.
        /// </summary>
        public Recipe_Chinese_Skill()
        {
            // DoctorId and PatientId default to 0 until assigned. ModifyTime stays
            // DateTime.MinValue.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 医生Id 当前处方操作人用户BS用户表ID
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// 病患Id bs病患表id
        /// </summary>
        public int PatientId { get; set; }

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
