/*
 * Maps one row of the Hel table in the Zalvirio_BaseData tenant to an object holding names and
 * explanations in four language variants, with each explanation also stored as HTML and XML. It
 * adds patient limits by sex, pregnancy and age, a type text, an icon number and audit fields. Its
 * columns match Foo and Nur apart from the type field. The constructor only sets defaults, and the
 * database fills in Id, an identity column, on insert, so a new object holds 0.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///保健表
	///</summary>
	[SugarTable("Hel")]
	[Tenant("Zalvirio_BaseData")]
	public class Hel
	{
		/// <summary>
		/// Each new object starts with the same values.
		/// </summary>
		public Hel()
		{
			// The fifteen text columns start as "" instead of null, so an insert that never sets
			// them stores blank text.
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
			// Gender 0 admits both sexes and IsPregnancy 0 means not barred in pregnancy, per
			// their summaries.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// Ages are in months, so the range of 0 to 72000 months, that is 6000 years, leaves
			// age open.
			this.MinAge = 0;
			this.MaxAge = 72000;
			this.HelType = "";
			this.IconType = 0;
			// CreatTime and UpdateTime come from separate local DateTime.Now reads, so they can
			// differ by a few ticks; creator and updater start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///保健主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///保健中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///保健英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///保健繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///保健中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///保健英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///保健繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///保健普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///保健中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///保健英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///保健繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///保健普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///保健中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///保健英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///保健繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///保健普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///保健是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///保健类型
		///</summary>
		public string HelType { get; set; }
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
