using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 个人经验数据中的药材剂量表 (Experience_Person_HerDose)实体类
    /// </summary>
    [SugarTable("Experience_Person_HerDose")]
    [Tenant("cds")]
    public class Experience_Person_HerDose
    {
        /// <summary>
        /// One dose per herb within a personal case; PersonRecId links to
        /// Experience_Person_RecordGrid.Id.
        /// </summary>
        public Experience_Person_HerDose()
        {
            CreateTime = DateTime.Now;
        }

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
