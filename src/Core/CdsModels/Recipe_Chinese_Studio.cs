using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药处方工作室表
    /// </summary>
    [SugarTable("Recipe_Chinese_Studio")]
    [Tenant("cds")]
    public class Recipe_Chinese_Studio
    {
        /// <summary>
        /// Studio-level herbal template keyed by StudioId. Per its comments, Decoction and Usage
        /// hold either client text or a lookup id.
        /// </summary>
        public Recipe_Chinese_Studio()
        {
            // Only three text fields are defaulted to "". Decoction and Taboo stay null, and
            // CreateTime is stamped with the system time.
            this.Frequency = "";
            this.TotalQuantity = "";
            this.Usage = "";
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键idid
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 工作室id 工作室配置的模板
        /// </summary>
        public int StudioId { get; set; }

        /// <summary>
        /// 煎法1_撕掉此行表客户端使用2中药药品加工方法表id
        /// </summary>
        public string Decoction { get; set; }

        /// <summary>
        /// 频率
        /// </summary>
        public string Frequency { get; set; }

        /// <summary>
        /// 总量
        /// </summary>
        public string TotalQuantity { get; set; }

        /// <summary>
        /// 用法1_撕掉此行客户端使用2bs用法表id
        /// </summary>
        public string Usage { get; set; }

        /// <summary>
        /// 忌语
        /// </summary>
        public string Taboo { get; set; }

        /// <summary>
        /// 创建时间 默认为系统时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人 记录创建 修改者id 默认为0（0 系统 小于0 接口 大于0 用户）
        /// </summary>
        public int CurdUser { get; set; }


    }
}
