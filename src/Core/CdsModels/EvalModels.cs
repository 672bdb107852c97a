using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 病症状态表 (Eval_IllnessStates)实体类
    /// </summary>
    [SugarTable("Eval_IllnessStates")]
    [Tenant("cds")]
    public class Eval_IllnessStates
    {
        /// <summary>
        /// Id is a key without identity, so each caller must supply it before insert.
        /// </summary>
        public Eval_IllnessStates()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public int Id { get; set; }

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
    /// <summary>
    /// 医师处置表 (Eval_DoctorDisposal)实体类
    /// </summary>
    [SugarTable("Eval_DoctorDisposal")]
    [Tenant("cds")]
    public class Eval_DoctorDisposal
    {
        /// <summary>
        /// Id is a key without identity, so each caller must supply it before insert.
        /// </summary>
        public Eval_DoctorDisposal()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public int Id { get; set; }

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
    /// <summary>
    /// 评价建议表 (Eval_Advice)实体类
    /// </summary>
    [SugarTable("Eval_Advice")]
    [Tenant("cds")]
    public class Eval_Advice
    {
        /// <summary>
        /// Id is a key without identity, so each caller must supply it before insert.
        /// </summary>
        public Eval_Advice()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true)]
        public int Id { get; set; }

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
