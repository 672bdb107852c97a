/*
 * Maps one row of the Recipe_Medicine_Group table on the "cds" SqlSugar tenant, holding a doctor
 * id and a patient id plus audit fields. The database assigns Id on insert, and Recipe_Medicine
 * rows point back to a group through their GroupId.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药药方组
    /// </summary>
    [SugarTable("Recipe_Medicine_Group")]
    [Tenant("cds")]
    public class Recipe_Medicine_Group
    {
        public Recipe_Medicine_Group()
        {
            DoctorId = 0;
            PatientId = 0;
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            // CurdUser is a string in this table, so the system actor is stored as the text "0"
            // rather than the number.
            CurdUser = "0";
        }

        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 医生id
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// 病患id
        /// </summary>
        public int PatientId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人
        /// </summary>
        public string CurdUser { get; set; }
    }
}
