using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 工作室操作教程
    /// </summary>
    [SqlSugar.SugarTable("Studio_OperationTutorial")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio_OperationTutorial
    {
        /// <summary>
        /// Tutorial link for one studio, ordered by Sort. Type is nullable. Its note names 1 as an
        /// operation tutorial, so null falls outside a filter on 1.
        /// </summary>
        public Studio_OperationTutorial()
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
        /// 标题
        /// </summary>           
        public string Title { get; set; }

        /// <summary>
        /// 链接
        /// </summary>           
        public string Url { get; set; }
        /// <summary>
        /// 排序序号
        /// </summary>           
        public int Sort { get; set; }

        /// <summary>
        /// 类型1:操作教程
        /// </summary>
        public int? Type { get; set; }

    }
}
