using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方主表
    /// </summary>
    [SugarTable("Recipe_Skill")]
    [Tenant("cds")]
    public class Recipe_Skill
    {
        /// <summary>
        /// Western prescription header. The date column is named CreatTime, and queries must use
        /// that exact name.
        /// </summary>
        public Recipe_Skill()
        {
            // Doctor and patient ids start at 0.
            DoctorId = 0;
            PatientId = 0;
            // Both times are local and taken together at construction.
            CreatTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            // Here CurdUser is an int 0, unlike the string form in the sibling western tables.
            CurdUser = 0;
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 医生Id
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// 病患Id
        /// </summary>
        public int PatientId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人
        /// </summary>
        public int CurdUser { get; set; }
    }
}
