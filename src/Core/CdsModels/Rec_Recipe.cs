using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///处方点击熟练度
    ///</Summary>
    [SqlSugar.SugarTable("Rec_Recipe")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_Recipe
    {
        /// <summary>
        /// Rows are tied to a case by RecNumber, which starts as null, so a row saved without it
        /// has no case link. The three int counters start at 0. Only CreateTime is filled;
        /// ModifyTime and CurdUser keep their defaults.
        /// </summary>
        public Rec_Recipe()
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
        /// Desc:病历号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string RecNumber { get; set; }

        /// <summary>
        /// Desc:中药西药出处方
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int RecipeW { get; set; }

        /// <summary>
        /// Desc:常用方
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int RecipeC { get; set; }

        /// <summary>
        /// 常用方加减
        /// </summary>           
        public int RecipeCS { get; set; }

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
        /// Desc:创建者id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
