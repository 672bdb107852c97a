/*
 * Maps one row of the Foo table, on the connection SqlSugar picks by the Zalvirio_BaseData tenant
 * id, to an object with a name and an explanation in four language variants. Each explanation is
 * also kept as HTML and as XML, and the row adds patient limits, a type text, an icon number and
 * audit fields. Callers create it with new, fill what they need and hand it to SqlSugar; the
 * constructor only supplies defaults. Id is an identity column, so the database assigns it on
 * insert and a new object holds 0 until then.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///科室表
	///</summary>
	[SugarTable("Foo")]
	[Tenant("Zalvirio_BaseData")]
	public class Foo
	{
		/// <summary>
		/// Each new object gets the same values: "" for text and 0 for numbers.
		/// </summary>
		public Foo()
		{
			// Text columns start as empty strings rather than null, so these fields are never null
			// on a new object and an insert that skips them writes blank text.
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
			// Gender 0 means any sex and IsPregnancy 0 means not barred in pregnancy, following
			// the property summaries, so a default record excludes no patient.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// Ages count months: the default range of 0 to 72000 months spans 0 to 6000 years,
			// wide enough to admit any patient.
			this.MinAge = 0;
			this.MaxAge = 72000;
			this.FooType = "";
			this.IconType = 0;
			// Two separate DateTime.Now calls give local time, so CreatTime and UpdateTime may
			// differ by a few ticks on a new object; the user ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///科室主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///科室中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///科室英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///科室繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///科室中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///科室英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///科室繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///科室普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///科室中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///科室英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///科室繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///科室普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///科室中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///科室英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///科室繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///科室普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///科室是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///科室类型
		///</summary>
		public string FooType { get; set; }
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
