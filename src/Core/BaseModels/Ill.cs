/*
 * Maps one row of the Ill table in the Zalvirio_BaseData tenant to an object with an ICD code and
 * with names and explanations in four language variants, each with HTML and XML copies. It also
 * holds patient limits, a Chinese or Western medicine flag, an illness type, a diagnosis ban flag,
 * an icon number and audit fields. The constructor fills every text column with an empty string
 * and sets limits that exclude no patient. The database assigns the identity Id on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///病症表
	///</summary>
	[SugarTable("Ill")]
	[Tenant("Zalvirio_BaseData")]
	public class Ill
	{
		public Ill()
		{
			// ICD, the International Classification of Diseases code, starts empty like the other
			// text columns.
			this.ICD = "";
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
			// Gender 0 admits both sexes and IsPregnancy 0 leaves the entry allowed in pregnancy,
			// per the property summaries.
			this.Gender = 0;
			this.IsPregnancy = 0;
			// Ages count months, so the default range of 0 to 72000 months, that is 6000 years,
			// covers every patient.
			this.MinAge = 0;
			this.MaxAge = 72000;
			// TWType 0 is Chinese medicine in the 0/1 scheme its summary gives.
			this.TWType = 0;
			// IllType is text, so the default is the string "0", which its summary calls other
			// illnesses; comparisons against it must use strings, not ints.
			this.IllType = "0";
			// Forbid false keeps the illness usable in diagnosis.
			this.Forbid = false;
			this.IconType = 0;
			// The two timestamps are separate local DateTime.Now reads and can differ by a few
			// ticks; the creator and updater ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///病症主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///国际疾病分类编码
		///</summary>
		public string ICD { get; set; }
		///<summary>
		///病症中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///病症英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///病症繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///病症中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///病症英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///病症繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///病症普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///病症中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///病症英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///病症繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///病症普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///病症中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///病症英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///病症繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///病症普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///病症是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///中西医类型 0中医 1 西医
		///</summary>
		public int TWType { get; set; }
		///<summary>
		///疾病类型 0 其他疾病 1 常见病 2 多发病 3 职业病
		///</summary>
		public string IllType { get; set; }
		///<summary>
		///诊断时该病症是否禁止使用 0 否 1 是
		///</summary>
		public bool Forbid { get; set; }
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
