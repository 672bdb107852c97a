using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 中药处方药品
    /// </summary>
    [SugarTable("Recipe_Chinese_Drug")]
    [Tenant("cds")]
    public class Recipe_Chinese_Drug
    {
        /// <summary>
        /// Each row is one drug in a herbal prescription. ChineseRecipe holds the header Id, and
        /// TableName/TableId identify the drug in another table.
        /// </summary>
        public Recipe_Chinese_Drug()
        {
            // Dosage and Usage start as "". Per the field comments, Dosage uses ml for liquids and
            // g for solids, for example "10g".
            this.Dosage = "";
            this.Usage = "";
            // TableName stays null until set. ModifyTime stays DateTime.MinValue.
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 主键id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 靠慎方id CDS_Recipe_Chinese id
        /// </summary>
        public int ChineseRecipe { get; set; }

        /// <summary>
        /// BS药品名称
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// BS药品IDID
        /// </summary>
        public int TableId { get; set; }

        /// <summary>
        /// 药品剂量(单位：ml表示液态g表示固态)
        /// </summary>
        public string Dosage { get; set; }

        /// <summary>
        /// 药品用法-单次使用剂量
        /// </summary>
        public string Usage { get; set; }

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
