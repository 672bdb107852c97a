using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///工作室网页配置
    ///</Summary>
    [SqlSugar.SugarTable("Studio_WebConfig")]
    [SqlSugar.Tenant("cds")]
    public partial class Studio_WebConfig
    {
        /// <summary>
        /// Web settings for one studio, keyed by StudioId. The text fields start empty, not null,
        /// except WebName and WebFootnote.
        /// </summary>
        public Studio_WebConfig()
        {
            Domain = "";
            Principal = "";
            Administrator = "";
            // RegisterTime counts minutes and starts at -1, not 0. Code using it as a duration
            // must handle the negative start value before adding it to a time.
            RegisterTime = -1;
            CreateTime = DateTime.Now;
            // Starts empty, but its note marks it as required on the platform side, so it needs a
            // value before save.
            Version = "";
        }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:工作室Id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// Desc:域名
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Domain { get; set; }

        /// <summary>
        /// Desc:工作室负责人
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Principal { get; set; }

        /// <summary>
        /// Desc:工作室管理员
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Administrator { get; set; }

        /// <summary>
        /// Not initialised, so it starts as null.
        /// </summary>
        public string WebName { get; set; }

        /// <summary>
        /// 页脚输出
        /// </summary>           
        public string WebFootnote { get; set; }

        /// <summary>
        /// 是否开启
        /// </summary>           
        public bool IsShowNotice { get; set; }

        /// <summary>
        /// 自行注册开启
        /// </summary>           
        public bool IsOpeRegistered { get; set; }

        /// <summary>
        /// Desc:允许注册时间(分钟)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int RegisterTime { get; set; }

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
        /// true允许其他医生修改过期时间
        /// </summary>           
        public bool IsAllowUpdateTime { get; set; }
        /// <summary>
        /// 平台方必填诊库版本号
        /// </summary>
        public string Version { get; set; }
       
    }
}
