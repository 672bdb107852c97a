using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 共享经验数据中的药材剂量表 (Experience_Share_HerDose)实体类
    /// </summary>
    [SugarTable("Experience_Share_HerDose")]
    [Tenant("cds")]
    public class Experience_Share_HerDose
    {
        /// <summary>
        /// One dose per herb within a shared case; ShareId links to Experience_Share_RecordGrid.Id.
        /// </summary>
        public Experience_Share_HerDose()
        {
            CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 共享经验数据Id    
        /// </summary>           
        public int ShareId { get; set; }

        /// <summary>
        /// 药材Id    
        /// </summary>           
        public int HerId { get; set; }

        /// <summary>
        /// 药材剂量    
        /// </summary>           
        public double HerDose { get; set; }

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
