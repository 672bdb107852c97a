using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 个人经验数据中的导航单元格类型表 (Experience_Person_NodeType)实体类
    /// </summary>
    [SugarTable("Experience_Person_NodeType")]
    [Tenant("cds")]
    public class Experience_Person_NodeType
    {
        /// <summary>
        /// Empty constructor, so CreateTime is not stamped here and keeps DateTime's default until
        /// set.
        /// </summary>
        public Experience_Person_NodeType() { }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 个人经验数据Id    
        /// </summary>           
        public int PersonRecId { get; set; }

        /// <summary>
        /// 对应表Id    
        /// </summary>           
        public int BasicsId { get; set; }

        /// <summary>
        /// 对应表名称    
        /// </summary>           
        public string TableName { get; set; }

        /// <summary>
        /// 导航单元类型（ID、名称）    
        /// </summary>           
        public string NodeType { get; set; }

        /// <summary>
        /// 创建时间    
        /// </summary>      
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间    
        /// </summary>      
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 操作人    
        /// </summary>      
        public int CurdUser { get; set; }

    }
}
