using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    ///在线用户
    ///</Summary>
    [SqlSugar.SugarTable("User_OnlineUser")]
    [SqlSugar.Tenant("cds")]
    public partial class User_OnlineUser
    {
        /// <summary>
        /// One live connection of a user to a studio, holding its connection id and token.
        /// </summary>
        public User_OnlineUser()
        {
            // Each new instance gets a fresh Guid, so the key exists before insert. When a row is
            // loaded, the stored Id replaces this one.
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
        /// 句柄
        /// </summary>           
        public string ConnectionId { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>           
        public int UserId { get; set; }

        /// <summary>
        /// 工作室Id
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// 受权标识
        /// </summary>           
        public string Token { get; set; }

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
