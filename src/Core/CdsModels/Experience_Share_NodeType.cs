using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 共享经验数据中的导航单元格类型表 (Experience_Share_NodeType)实体类
    /// </summary>
    [SugarTable("Experience_Share_NodeType")]
    [Tenant("cds")]
    public class Experience_Share_NodeType
    {
        /// <summary>
        /// Id here is a key without identity, unlike the personal table, so callers must supply it;
        /// CreateTime is not stamped.
        /// </summary>
        public Experience_Share_NodeType() { }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public int Id { get; set; }

        /// <summary>
        /// 共享经验数据Id    
        /// </summary>           
        public int ShareId { get; set; }

        /// <summary>
        /// 对应表Id    
        /// </summary>           
        public int BasicsId { get; set; }

        /// <summary>
        /// 对应表名称    
        /// </summary>           
        public string TableName { get; set; }

        /// <summary>
        /// 导航单元类型（ID、名称、按摩部位、解剖部位、治疗器具、物理参数、药品类别、用法、剂量单位、用药天数单位、药物规格单位、用药频次）    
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
