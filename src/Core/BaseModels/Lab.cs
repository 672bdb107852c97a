/*
 * Maps one row of the Lab table in the Zalvirio_BaseData tenant to an object with names and
 * explanations in four language variants, each with HTML and XML copies. It adds limits by sex and
 * pregnancy, a normal value range with its unit, a type text, an icon number and audit fields.
 * Unlike most of the knowledge entities, it has no age limits. The database assigns the identity
 * Id on insert.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///化验表
	///</summary>
	[SugarTable("Lab")]
	[Tenant("Zalvirio_BaseData")]
	public class Lab
	{
		public Lab()
		{
			// All text columns start as "" rather than null.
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
			// Both ends of the normal range default to 0, so a new test's range runs from 0 to 0
			// until real bounds are entered.
			this.MinValue = 0;
			this.MaxValue = 0;
			// The unit defaults to "L", which the ValueUnit summary gives as litres.
			this.ValueUnit = "L";
			this.LabType = "";
			this.IconType = 0;
			// Separate DateTime.Now reads give local time for both stamps, so they may differ by a
			// few ticks; the audit user ids start at 0.
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///化验主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///化验中文名称
		///</summary>
		public string CName { get; set; }
		///<summary>
		///化验英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///化验繁体中文名称
		///</summary>
		public string HCName { get; set; }
		///<summary>
		///化验中文说明
		///</summary>
		public string CExplain { get; set; }
		///<summary>
		///化验英文说明
		///</summary>
		public string EExplain { get; set; }
		///<summary>
		///化验繁体中文说明
		///</summary>
		public string HCExplain { get; set; }
		///<summary>
		///化验普通话中文说明
		///</summary>
		public string CPExplain { get; set; }
		///<summary>
		///化验中文说明HTML格式
		///</summary>
		public string CExplainHtml { get; set; }
		///<summary>
		///化验英文说明HTML格式
		///</summary>
		public string EExplainHtml { get; set; }
		///<summary>
		///化验繁体中文说明HTML格式
		///</summary>
		public string HCExplainHtml { get; set; }
		///<summary>
		///化验普通话中文说明HTML格式
		///</summary>
		public string CPExplainHtml { get; set; }
		///<summary>
		///化验中文说明Xml格式
		///</summary>
		public string CXml { get; set; }
		///<summary>
		///化验英文说明Xml格式
		///</summary>
		public string EXml { get; set; }
		///<summary>
		///化验繁体中文说明Xml格式
		///</summary>
		public string HCXml { get; set; }
		///<summary>
		///化验普通话中文说明Xml格式
		///</summary>
		public string CPXml { get; set; }
		///<summary>
		///化验是否有分型（禁忌证不能使用）0代表无分型 1代表有分型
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
		///正常值小值
		///</summary>
		public double MinValue { get; set; }
		///<summary>
		///正常值大值
		///</summary>
		public double MaxValue { get; set; }
		///<summary>
		///值的计量单位 L 升
		///</summary>
		public string ValueUnit { get; set; }
		///<summary>
		///化验类型 
		///</summary>
		public string LabType { get; set; }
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
