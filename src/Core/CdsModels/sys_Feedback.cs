using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///反馈
    ///</Summary>
    [SqlSugar.SugarTable("sys_Feedback")]
    [SqlSugar.Tenant("cds")]
    public partial class sys_Feedback
    {
        /// <summary>
        /// User feedback. Only CreateTime is set here; Contact, Content and FileName start as null,
        /// and ModifyTime and CurdUser keep their defaults.
        /// </summary>
        public sys_Feedback()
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
        /// 联系方式
        /// </summary>           
        public string Contact { get; set; }

        /// <summary>
        /// 反馈原因
        /// </summary>           
        public string Content { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>           
        public string FileName { get; set; }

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
