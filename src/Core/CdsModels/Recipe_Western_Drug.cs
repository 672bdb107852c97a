using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///西医药方药品 
    ///</Summary>
    [SqlSugar.SugarTable("Recipe_Western_Drug")]
    [SqlSugar.Tenant("cds")]
    public partial class Recipe_Western_Drug
    {
        /// <summary>
        /// One drug line of a Western prescription. Each SugarColumn names its column explicitly,
        /// so renaming a property here does not rename the column it maps to. Quantities, dosages
        /// and day counts are all strings. Any arithmetic on them needs parsing first and must
        /// handle blank or non-numeric text. No text field is initialised, so each starts as null.
        /// </summary>
        public Recipe_Western_Drug()
        {
            // Only the creation stamp is filled. ModifyTime and CurdUser keep their type defaults
            // until set.
            CreateTime = DateTime.Now;
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "Id",IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "WesternRecipeId")]
        public int WesternRecipeId { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "GroupId")]
        public int GroupId { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "TableName")]
        public string TableName { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "TableId")]
        public int TableId { get; set; }
        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName ="Specification")]
        public string Specification { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "TotalQuantity")]
        public string TotalQuantity { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "TotalQuantityUnit")]
        public string TotalQuantityUnit { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "Usage")]
        public string Usage { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "Dosage")]
        public string Dosage { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "DosageUnit")]
        public string DosageUnit { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "UsageFrequency")]
        public string UsageFrequency { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "UsageDay")]
        public string UsageDay { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "CreateTime")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "ModifyTime")]
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "CurdUser")]
        public int CurdUser { get; set; }
    }
}
