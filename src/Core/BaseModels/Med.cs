/*
 * Maps one row of the Med table in the Zalvirio_BaseData tenant to an object with names and
 * explanations in four language variants, each also stored as HTML and XML. It adds a sex
 * restriction, a type text, an icon number and audit fields. It has no pregnancy or age limit
 * columns, so Gender is its only patient restriction. The constructor sets defaults, and the
 * database assigns the identity Id on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///药品表
	///</summary>
	[SugarTable("Med")]
	[Tenant("Zalvirio_BaseData")]
	public class Med
	{
		public Med()
		{
			// The text columns begin as "" and never as null.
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
			// IsClassify false matches 0, no subtypes, in the scheme its summary gives.
			this.IsClassify = false;
			// Gender 0 means any sex, so a new drug is open to every patient.
			this.Gender = 0;
			this.MedType = "";
			this.IconType = 0;
			// CreatTime and UpdateTime are two separate local DateTime.Now reads and can differ by
			// a few ticks; the audit user ids default to 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///药品主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///药品中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///药品英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///药品繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///药品中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///药品英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///药品繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///药品普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///药品中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///药品英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///药品繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///药品普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///药品中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///药品英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///药品繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///药品普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///药品是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
		///</summary>
		public bool IsClassify { get; set; }
		///<summary>
		///适用患者性别 0 不限 1 男 2 女
		///</summary>
		public int Gender { get; set; }
		///<summary>
		///药品类型
		///</summary>
		public string MedType { get; set; }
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
