/*
 * Maps one Ana table row for SqlSugar under the Zalvirio_BaseData connection, with the same text
 * and explanation columns as Aid but no Gender or age span. The constructor sets all text to empty
 * strings and the numbers to zero before stamping the audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	/// <summary>
	/// The table name comes from SugarTable rather than the class name, and Tenant binds the entity
	/// to the Zalvirio_BaseData configuration.
	/// </summary>
	[SugarTable("Ana")]
	[Tenant("Zalvirio_BaseData")]
	public class Ana
	{
		public Ana()
		{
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
			// IsPregnancy is an int, not a bool, so it can hold more than two values; it starts at
			// 0.
			this.IsPregnancy = 0;
			this.AnaType = "";
			this.IconType = 0;
			// Audit times come from local DateTime.Now when the object is built, and both user
			// fields default to 0.
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		/// <summary>
		/// The database assigns Id on insert because of IsIdentity.
		/// </summary>
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public string CName { get; set; }
        
		public string EName { get; set; }
        
		public string HCName { get; set; }
        
		public string CExplain { get; set; }
        
		public string EExplain { get; set; }
        
		public string HCExplain { get; set; }
        
		public string CPExplain { get; set; }
        
		public string CExplainHtml { get; set; }
        
		public string EExplainHtml { get; set; }
        
		public string HCExplainHtml { get; set; }
        
		public string CPExplainHtml { get; set; }
        
		public string CXml { get; set; }
        
		public string EXml { get; set; }
        
		public string HCXml { get; set; }
        
		public string CPXml { get; set; }
        
		public bool IsClassify { get; set; }
        
		public int IsPregnancy { get; set; }
        
		public string AnaType { get; set; }
        
		public int IconType { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
