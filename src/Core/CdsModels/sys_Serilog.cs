using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("sys_Serilog")]
    [SqlSugar.Tenant("cds")]
    public partial class sys_Serilog
    {
        /// <summary>
        /// One logged request. Nothing is initialised and there is no CreateTime column. TimeStamp
        /// and UserId are nullable, so a row can have no time or no user. Text columns such as
        /// Parameter and ReturnResultJson hold whatever was captured and may be null.
        /// </summary>
        public sys_Serilog()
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
        /// 请求消息
        /// </summary>           
        public string Message { get; set; }

        /// <summary>
        /// 异常等级
        /// </summary>           
        public string Level { get; set; }

        /// <summary>
        /// 请求时间
        /// </summary>           
        public DateTime? TimeStamp { get; set; }

        /// <summary>
        /// 具体信息
        /// </summary>           
        public string Exception { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>           
        public int? UserId { get; set; }

        /// <summary>
        /// 来源信息
        /// </summary>           
        public string UserAgent { get; set; }

        /// <summary>
        /// 用户ip
        /// </summary>           
        public string Ip { get; set; }

        /// <summary>
        /// 请求路径
        /// </summary>           
        public string RequestPath { get; set; }

        /// <summary>
        /// 请求controller
        /// </summary>           
        public string Controller { get; set; }

        /// <summary>
        /// 请求action
        /// </summary>           
        public string Action { get; set; }

        /// <summary>
        /// 请求参数
        /// </summary>           
        public string Parameter { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>           
        public string ReturnResultJson { get; set; }

    }
}
