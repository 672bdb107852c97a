using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///西医药方组 
    ///</Summary>
    [SqlSugar.SugarTable("Recipe_Western_Group")]
    [SqlSugar.Tenant("cds")]
    public partial class Recipe_Western_Group
    {
        /// <summary>
        /// Named group of drugs inside a Western prescription, linked by WesternRecipeId. Sort is
        /// not set and starts at 0, so groups created without an explicit order all tie. GroupName
        /// starts as null.
        /// </summary>
        public Recipe_Western_Group()
        {
            CreateTime = DateTime.Now;
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 西医配方Id
        /// </summary>           
        public int WesternRecipeId { get; set; }
        /// <summary>
        /// 组名
        /// </summary>           
        public string GroupName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>           
        public int Sort { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
