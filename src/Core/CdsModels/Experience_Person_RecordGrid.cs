using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 个人经验数据保存表 (Experience_Person_RecordGrid)实体类
    /// </summary>
    [SugarTable("Experience_Person_RecordGrid")]
    [Tenant("cds")]
    public class Experience_Person_RecordGrid
    {
        /// <summary>
        /// Text fields start empty and IsDelete false; deletion is by flag, so rows are kept.
        /// </summary>
        public Experience_Person_RecordGrid()
        {
            RecordTextId = "";
            ShearGroupCase = "";
            ChoiceGroupCase = "";
            IsDelete = false;
            CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 医师Id    
        /// </summary>           
        public int DoctorId { get; set; }

        /// <summary>
        /// 案例名称    
        /// </summary>           
        public string Name { get; set; }

        /// <summary>
        /// 记录文本    
        /// </summary>           
        public string RecordTextId { get; set; }

        /// <summary>
        /// 残缺性    
        /// </summary>           
        public string ShearGroupCase { get; set; }

        /// <summary>
        /// 冲突性    
        /// </summary>           
        public string ChoiceGroupCase { get; set; }

        /// <summary>
        /// 是否删除    
        /// </summary>           
        public bool IsDelete { get; set; }

        /// <summary>
        /// 路由    
        /// </summary>           
        public int InferRoute { get; set; }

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
