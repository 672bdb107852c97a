using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 药物规格单位公共部分(药物规格)
    /// </summary>
    [SugarTable("Drug_Specifications")]
    [Tenant("cds")]
    public class Drug_Specifications
    {
        /// <summary>
        /// TableName with TableId points at the owning row; the text fields start empty, while
        /// Specifications, Dosage and the others stay null.
        /// </summary>
        public Drug_Specifications()
        {
            this.TableName = "";
            this.TotalQuantity = "";
            this.Usage = "";
            this.DosageUnit = "";
            // Stamped at construction; ModifyTime is left at DateTime's default value.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 表名    
        /// </summary>           
        public string TableName { get; set; }

        /// <summary>
        /// 表Id    
        /// </summary>           
        public int TableId { get; set; }

        /// <summary>
        /// 规格    
        /// </summary>           
        public string Specifications { get; set; }

        /// <summary>
        /// 总量    
        /// </summary>           
        public string TotalQuantity { get; set; }

        /// <summary>
        /// 总量单位    
        /// </summary>           
        public string TotalQuantityUnit { get; set; }

        /// <summary>
        /// 用法    
        /// </summary>           
        public string Usage { get; set; }

        /// <summary>
        /// 剂量    
        /// </summary>           
        public string Dosage { get; set; }

        /// <summary>
        /// 剂量单位    
        /// </summary>           
        public string DosageUnit { get; set; }

        /// <summary>
        /// 用药频率    
        /// </summary>           
        public string UsageFrequency { get; set; }

        /// <summary>
        /// 用药天数    
        /// </summary>           
        public string UsageDay { get; set; }

        /// <summary>
        /// 创建时间    
        /// </summary>           
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间    
        /// </summary>      
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 操作人    
        /// </summary>      
        public int CurdUser { get; set; }

    }
}
