/*
 * Maps one row of the Her table in the Zalvirio_BaseData tenant to an object with names and
 * explanations in four language variants, each in plain, HTML and XML form. It adds patient
 * limits, dosage fields, an icon number and audit fields. The constructor gives the text columns
 * empty strings and leaves the patient limits open. Id stays 0 until the database assigns it as an
 * identity on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///草药表
	///</summary>
	[SugarTable("Her")]
	[Tenant("Zalvirio_BaseData")]
	public class Her
	{
		public Her()
		{
			// The fifteen text columns always start as "" and never as null.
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
			this.IsClassify = false;
			// Gender 0 is any sex and IsPregnancy 0 is not barred in pregnancy, per the property
			// summaries, so no patient is excluded by default.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// Age limits are in months; 72000 months is 6000 years, so the range of 0 to 72000
			// admits every age.
			this.MinAge = 0;
			this.MaxAge = 72000;
			// New herbs are measured in grams, with the unit text "g/克". HerType, MaxDosage and
			// MinDosage get no value here, so they start as null, 0 and 0.
			this.DosageUnit = "g/克";
			this.IconType = 0;
			// CreatTime and UpdateTime come from two separate local DateTime.Now reads and may
			// differ slightly; the audit user ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
			// DefaultDosage starts at 0, the same value as the unset MinDosage and MaxDosage.
			this.DefaultDosage = 0;
		}
		///<summary>
		///草药主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///草药中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///草药英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///草药繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///草药中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///草药英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///草药繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///草药普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///草药中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///草药英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///草药繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///草药普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///草药中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///草药英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///草药繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///草药普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///草药是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///草药类型
		///</summary>
		public string HerType { get; set; }
		///<summary>
		///最大剂量
		///</summary>
		public double MaxDosage { get; set; }
		///<summary>
		///最小剂量
		///</summary>
		public double MinDosage { get; set; }
		///<summary>
		///剂量单位
		///</summary>
		public string DosageUnit { get; set; }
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
		///<summary>
		///默认剂量
		///</summary>
		public double DefaultDosage { get; set; }
	}
}
