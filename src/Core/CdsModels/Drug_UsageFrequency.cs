using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 药物用药频率表 (Drug_UsageFrequency)实体类
    /// </summary>
    [SugarTable("Drug_UsageFrequency")]
    [Tenant("cds")]
    public class Drug_UsageFrequency
    {
        /// <summary>
        /// Both times are stamped at construction; EName is left null until set.
        /// </summary>
        public Drug_UsageFrequency()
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
        /// 英文简写名称    
        /// </summary>           
        public string EName { get; set; }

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
