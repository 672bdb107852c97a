using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordGridNodeType")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordGridNodeType
    {
        /// <summary>
        /// This constructor sets nothing. CreateTime and ModifyTime stay at DateTime.MinValue, and
        /// RecNumber, TableName and NodeType stay null, unless the caller assigns them before
        /// insert.
        /// </summary>
        public Rec_RecordGridNodeType()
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
        /// Desc:病历号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string RecNumber { get; set; }

        public int BasicsId { get; set; }

        public string TableName { get; set; }

        public string NodeType { get; set; }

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
        /// Desc:创建者Id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
