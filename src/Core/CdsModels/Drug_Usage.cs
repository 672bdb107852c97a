using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 药物用法表 (Drug_Usage)实体类
    /// </summary>
    [SugarTable("Drug_Usage")]
    [Tenant("cds")]
    public class Drug_Usage
    {
        /// <summary>
        /// Both times are stamped at construction, so a new row starts with them a moment apart or
        /// equal.
        /// </summary>
        public Drug_Usage()
        {
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
        }

        /// <summary>
        /// 自定义Id    
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 名称    
        /// </summary>           
        public string Name { get; set; }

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
