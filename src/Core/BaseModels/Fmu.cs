/*
 * Maps one Fmu row for SqlSugar under the Zalvirio_BaseData connection, with the shared name,
 * explanation, HTML and XML text plus age, gender, pregnancy, type and icon fields. The
 * constructor empties the text, zeroes the integer fields, opens the age span to 72000 and stamps
 * both audit times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	/// <summary>
	/// Tenant routes SqlSugar to the Zalvirio_BaseData configuration, and SugarTable fixes the table
	/// name.
	/// </summary>
	[SugarTable("Fmu")]
	[Tenant("Zalvirio_BaseData")]
	public class Fmu
	{
		public Fmu()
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
			this.MinAge = 0;
			// Ages default to 0 through 72000; setting MaxAge to 14 alone yields 0 to 14.
			this.MaxAge = 72000;
			this.Gender = 0;
			this.IsPregnancy = 0;
			this.FmuType = "";
			this.IconType = 0;
			// Audit times come from local DateTime.Now at construction, and no code here refreshes
			// UpdateTime on edits.
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		/// <summary>
		/// IsIdentity leaves Id to the database, so inserts omit it and any preset value is not
		/// written.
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
        
		public int MinAge { get; set; }
        
		public int MaxAge { get; set; }
        
		public int Gender { get; set; }
        
		public int IsPregnancy { get; set; }
        
		/// <summary>
		/// FmuType is text that starts empty, unlike the int IconType, so comparisons on it are
		/// string comparisons.
		/// </summary>
		public string FmuType { get; set; }
        
		public int IconType { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
