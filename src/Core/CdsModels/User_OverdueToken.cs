/*
 * Maps rows of the SqlSugar table User_OverdueToken in the "cds" tenant, each pairing a token
 * string with its expiration time under a Guid key.
 */
using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("User_OverdueToken")]
    [SqlSugar.Tenant("cds")]
    public partial class User_OverdueToken
    {
        public User_OverdueToken()
        {
            // The key is not an identity column, so each new instance gets its own Guid here,
            // before it is inserted.
            Id = Guid.NewGuid();
		}

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public Guid Id { get; set; }

        /// <summary>
        /// 令牌
        /// </summary>           
        public string Token { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>           
        public DateTime ExpirationTime { get; set; }

    }
}
