using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 申请单科室表 (Departments)实体类
    /// </summary>
    [SugarTable("Departments")]
    [Tenant("cds")]
    public class Departments
    {
        /// <summary>
        /// CreateTime is stamped when the object is built, not when the row is saved; ModifyTime
        /// stays at its default.
        /// </summary>
        public Departments()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 工作室ID
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// 科室
        /// </summary>           
        public string Name { get; set; }

        /// <summary>
        /// 描述    
        /// </summary>           
        public string Description { get; set; }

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
