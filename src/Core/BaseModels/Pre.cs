/*
 * Maps one row of the Pre table in the Zalvirio_BaseData tenant to an object with names and
 * explanations in four language variants, each with HTML and XML copies. It adds limits by sex and
 * pregnancy, a type text, an icon number and audit fields, and has no age limit columns. The
 * constructor fills defaults, and the database assigns the identity Id on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///预后表
	///</summary>
	[SugarTable("Pre")]
	[Tenant("Zalvirio_BaseData")]
	public class Pre
	{
		public Pre()
		{
			// The text columns start as "" and never as null.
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
			// IsClassify false stands for 0, no subtypes, in its summary's scheme.
			this.IsClassify = false;
			// Gender 0 is any sex and IsPregnancy 0 is not barred in pregnancy, per the summaries,
			// so a new record excludes no patient.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// PreType starts blank and IconType starts at 0.
			this.PreType = "";
			this.IconType = 0;
			// Two separate local DateTime.Now reads set the timestamps, which may differ by a few
			// ticks; the audit user ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///预后主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///预后中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///预后英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///预后繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///预后中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///预后英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///预后繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///预后普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///预后中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///预后英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///预后繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///预后普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///预后中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///预后英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///预后繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///预后普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///预后是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///预后类型
		///</summary>
		public string PreType { get; set; }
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
