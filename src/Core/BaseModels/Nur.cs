/*
 * Maps one row of the Nur table in the Zalvirio_BaseData tenant to an object with names and
 * explanations in four language variants, with HTML and XML copies of each explanation. It adds
 * limits by sex, pregnancy and age in months, a type text, an icon number and audit fields.
 * Callers make one with new, set what they need and pass it to SqlSugar; the constructor only sets
 * defaults. The database fills in the identity Id on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///护理表
	///</summary>
	[SugarTable("Nur")]
	[Tenant("Zalvirio_BaseData")]
	public class Nur
	{
		/// <summary>
		/// Each new object gets the same values: "" for text
		/// and 0 for numbers.
		/// </summary>
		public Nur()
		{
			// Text columns get empty strings rather than null, so a record saved without them
			// holds blank text.
			this.CName = "";
			this.EName = "";
			this.HCName = "";
			this.CExplain = "";
			this.EExplain = "";
			this.HCExplain = "";
			this.CPExplain = "";
			this.CExplainHtml = "";
			this.EExplainHtml = "";
			this.HCExplainHtml = "";
			this.CPExplainHtml = "";
			this.CXml = "";
			this.EXml = "";
			this.HCXml = "";
			this.CPXml = "";
			// false stands for 0, no subtypes, in the IsClassify summary's scheme.
			this.IsClassify = false;
			// With Gender 0 (any sex) and IsPregnancy 0 (not barred in pregnancy), a new record
			// excludes no patient.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// The age range of 0 to 72000 months equals 0 to 6000 years, so no age is excluded.
			this.MinAge = 0;
			this.MaxAge = 72000;
			this.NurType = "";
			this.IconType = 0;
			// The timestamps come from two separate local DateTime.Now reads and may differ by a
			// few ticks; the audit user ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///护理主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///护理中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///护理英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///护理繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///护理中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///护理英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///护理繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///护理普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///护理中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///护理英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///护理繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///护理普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///护理中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///护理英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///护理繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///护理普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///护理是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
		///</summary>
		public bool IsClassify { get; set; }
		///<summary>
		///适用患者性别 0 不限 1 男 2 女
		///</summary>
		public int Gender { get; set; }
		///<summary>
		///是否孕妇禁用 0 否 1 是
		///</summary>
		public int IsPregnancy { get; set; }
		///<summary>
		///适用患者最小年龄（月）
		///</summary>
		public int MinAge { get; set; }
		///<summary>
		///适用患者最大年龄（月）
		///</summary>
		public int MaxAge { get; set; }
		///<summary>
		///护理类型
		///</summary>
		public string NurType { get; set; }
		///<summary>
		///icon 图标编号
		///</summary>
		public int IconType { get; set; }
		///<summary>
		///创建时间
		///</summary>
		public DateTime CreatTime { get; set; }
		///<summary>
		///创建人
		///</summary>
		public int CreateUser { get; set; }
		///<summary>
		///修改时间
		///</summary>
		public DateTime UpdateTime { get; set; }
		///<summary>
		///修改人
		///</summary>
		public int UpdateUser { get; set; }
	}
}
