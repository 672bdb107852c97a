/*
 * Maps one row of the Recipe_Skill_Details table on the "cds" SqlSugar tenant: a named entry with
 * a Sort value, tied to a parent through SkillId and to another table through TableId. The
 * database generates Id on insert.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// 西药处方加工办法
    /// </summary>
    [SugarTable("Recipe_Skill_Details")]
    [Tenant("cds")]
    public class Recipe_Skill_Details
    {
        /// <summary>
        /// TableId is not set here, so it keeps the int default of 0 unless the caller assigns it.
        /// </summary>
        public Recipe_Skill_Details()
        {
            SkillId = 0;
            Name = "";
            Sort = 0;
            CreateTime = DateTime.Now;
            ModifyTime = DateTime.Now;
            CurdUser = "0";
        }

        /// <summary>
        /// 主键Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        public int SkillId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Sort starts at 0, so entries whose Sort is never set all share one order value.
        /// </summary>
        public int Sort { get; set; }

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
        /// 如果tag的类型是2治则，那么这里对应的是rec i cdsild表ID如果tag类型=3禁忌这里的就是忌ai表id。
        /// </summary>
        public int TableId { get; set; }
    }
}
