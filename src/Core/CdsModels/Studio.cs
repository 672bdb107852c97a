using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    /// 工作室
    ///</Summary>
    [SqlSugar.SugarTable("Studio")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio
    {
        /// <summary>
        /// A studio. ExpireTime is not set here and defaults to DateTime.MinValue, which is already
        /// past, so a studio saved without an expiry reads as expired to any check against the
        /// current time. IsDelete takes the bool default false.
        /// </summary>
        public Studio()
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
        /// Desc:工作室名称
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Name { get; set; }

        /// <summary>
        /// Desc:工作室介绍
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Description { get; set; }

        /// <summary>
        /// Desc:过期时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ExpireTime { get; set; }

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

        /// <summary>
        /// Desc:是否已删除
        /// Default:
        /// Nullable:False
        /// </summary>           
        public bool IsDelete { get; set; }

    }
}
