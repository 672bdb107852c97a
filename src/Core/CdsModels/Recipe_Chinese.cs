using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药处方
    /// </summary>
    [SugarTable("Recipe_Chinese")]
    [Tenant("cds")]
    public class Recipe_Chinese
    {
        /// <summary>
        /// This is the herbal prescription header. Its drugs live in Recipe_Chinese_Drug and point
        /// back here through ChineseRecipe.
        /// </summary>
        public Recipe_Chinese()
        {
            // Decoction, Usage and Taboo are strings that may hold ids from their lookup tables.
            // Starting them at "" means "not chosen", which is not a valid id.
            this.Decoction = "";
            this.Frequency = "";
            // TotalQuantity and Frequency are free text; the code shown performs no arithmetic on
            // them.
            this.TotalQuantity = "";
            this.Usage = "";
            this.Taboo = "";
            // Local creation time is taken at construction. DoctorId and PatientId default to 0
            // until set.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 医生ID 也就是操作人用户BS用户表ID
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// 病患ID 病患Id bs病患表id
        /// </summary>
        public int PatientId { get; set; }

        /// <summary>
        /// 煎法
        /// 煎法表id
        /// </summary>
        public string Decoction { get; set; }

        /// <summary>
        /// 频率
        /// </summary>
        public string Frequency { get; set; }

        /// <summary>
        /// 总量
        /// </summary>
        public string TotalQuantity { get; set; }

        /// <summary>
        /// 用法
        /// 用法表id
        /// </summary>
        public string Usage { get; set; }

        /// <summary>
        /// 忌语
        /// 忌语表id
        /// </summary>
        public string Taboo { get; set; }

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
