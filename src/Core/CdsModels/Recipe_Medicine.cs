using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方表
    /// </summary>
    [SugarTable("Recipe_Medicine")]
    [Tenant("cds")]
    public class Recipe_Medicine
    {
        /// <summary>
        /// This is a western-medicine line. GroupId holds the Recipe_Medicine_Group Id of the group
        /// it belongs to.
        /// </summary>
        public Recipe_Medicine()
        {
            // The text fields start as "". Unlike the cds-wide pattern, CurdUser here is a string.
            TotalNum = "";
            TotalUnit = "";
            Specification = "";
            Usage = "";
            // Both timestamps start at the same local time, so a fresh row has ModifyTime equal to
            // CreateTime.
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            // CurdUser starts as "0", the system actor in the shared
            // 0/negative/positive convention.
            CurdUser = "0";
            // An unset GroupId is 0 and points at no identity row.
            GroupId = 0;
        }

        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 药品Id
        /// </summary>
        public int TableId { get; set; }

        /// <summary>
        /// 总量
        /// </summary>
        public string TotalNum { get; set; }

        /// <summary>
        /// 1_撕掉此行客户端使用2bs数组字典表主键101
        /// </summary>
        public string TotalUnit { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 用法
        /// </summary>
        public string Usage { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// curd人
        /// </summary>
        public string CurdUser { get; set; }

        /// <summary>
        /// recipe_medicine_group 药方组
        /// </summary>
        public int GroupId { get; set; }
    }
}
