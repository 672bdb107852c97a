using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///公告列表
    ///</Summary>
    [SqlSugar.SugarTable("Web_Notice")]
    [SqlSugar.Tenant("cds")]
    public partial class Web_Notice
    {
        /// <summary>
        /// A site notice. Its Guid key is generated on construction, so a notice can be inserted
        /// without the database issuing an id. Only CreateTime is stamped; ModifyTime keeps its
        /// default.
        /// </summary>
        public Web_Notice()
        {
            Id = Guid.NewGuid();
            CreateTime = DateTime.Now;
		}

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public Guid Id { get; set; }

        /// <summary>
        /// 公告内容
        /// </summary>           
        public string Content { get; set; }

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
        /// Desc:创建者
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

     
    }
}
