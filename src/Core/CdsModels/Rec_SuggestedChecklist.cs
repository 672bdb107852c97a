using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///检查
    ///</Summary>
    [SqlSugar.SugarTable("Rec_SuggestedChecklist")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_SuggestedChecklist
    {
        /// <summary>
        /// Suggested and performed checks, each kept as one string. Rec_RecordStatus refers to this
        /// table by Id through ShearGroupCase and ChoiceGroupCase. Both strings start empty, not
        /// null.
        /// </summary>
        public Rec_SuggestedChecklist()
        {
            SuggestCheckStrs = "";
            CheckStrs = "";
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
        /// 建议检查
        /// </summary>           
        public string SuggestCheckStrs { get; set; }

        /// <summary>
        /// 检查
        /// </summary>           
        public string CheckStrs { get; set; }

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
        /// Desc:修改人Id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
