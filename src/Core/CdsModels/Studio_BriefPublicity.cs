using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///我来简介
    ///</Summary>
    [SqlSugar.SugarTable("Studio_BriefPublicity")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio_BriefPublicity
    {
        /// <summary>
        /// Introduction text for one studio, linked by StudioId. Nothing is initialised, so Text
        /// starts as null.
        /// </summary>
        public Studio_BriefPublicity()
        {
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>
        /// 工作室Id
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>           
        public string Text { get; set; }

    }
}
