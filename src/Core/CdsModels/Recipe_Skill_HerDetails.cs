using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    /// <summary>
    /// SqlSugar maps this class to table Recipe_Skill_HerDetails in the connection registered under
    /// tenant "cds"; one row holds one herb entry of a saved template.
    /// </summary>
    [SugarTable("Recipe_Skill_HerDetails")]
    [Tenant("cds")]
    public class Recipe_Skill_HerDetails
	{
		/// <summary>
		/// The constructor mirrors the column defaults so a fresh entry inserts without nulls.
		/// </summary>
		public Recipe_Skill_HerDetails()
		{

			this.HerGroupId = 0;
			this.HerId = 0;
			this.HerName = "";
			this.HerDosage = "";
			this.HerUsage = "";
			// Both times come from the application's local clock, not the database's
			// CURRENT_TIMESTAMP, so they carry server-local time.
			this.CreateTime = DateTime.Now;
			this.ModifyTime = DateTime.Now;
			// CurdUser is a string, so the "0" default is stored as text.
			this.CurdUser = "0";

		}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:False
		/// </summary>           
		[SugarColumn(IsPrimaryKey = true,IsIdentity = true)]
		public int Id { get; set; }

		/// <summary>
		/// Desc:组ID
		/// Default:0
		/// Nullable:False
		/// </summary>           
		public int HerGroupId { get; set; }

		/// <summary>
		/// Desc:中药ID
		/// Default:0
		/// Nullable:False
		/// </summary>           
		public int HerId { get; set; }

		/// <summary>
		/// Desc:中药名
		/// Default:
		/// Nullable:True
		/// </summary>           
		public string HerName { get; set; }

		/// <summary>
		/// Desc:剂量
		/// Default:
		/// Nullable:True
		/// </summary>           
		public string HerDosage { get; set; }

		/// <summary>
		/// Desc:单位
		/// Default:
		/// Nullable:True
		/// </summary>           
		public string HerUsage { get; set; }






		/// <summary>
		/// Desc:创建时间
		/// Default:CURRENT_TIMESTAMP
		/// Nullable:False
		/// </summary>           
		public DateTime CreateTime { get; set; }

		/// <summary>
		/// Desc:最后修改时间
		/// Default:CURRENT_TIMESTAMP
		/// Nullable:False
		/// </summary>           
		public DateTime ModifyTime { get; set; }

		/// <summary>
		/// Desc:最后修改人
		/// Default:0
		/// Nullable:False
		/// </summary>           
		public string CurdUser { get; set; }

	}
}
