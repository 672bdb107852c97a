/*
 * Maps one Dru row for SqlSugar under the Zalvirio_BaseData connection. It holds the shared name,
 * explanation, HTML and XML text, the age and gender fields, and a dosage range with its unit. The
 * constructor empties the text, zeroes the integer flags, sets ages 0 to 72000 and stamps the
 * audit times, but leaves both dosages at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	/// <summary>
	/// SugarTable sets the mapped table name, and Tenant sets the connection configuration for
	/// SqlSugar's multi-tenant lookup.
	/// </summary>
	[SugarTable("Dru")]
	[Tenant("Zalvirio_BaseData")]
	public class Dru
	{
		public Dru()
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
			this.Gender = 0;
			this.IsPregnancy = 0;
			this.MinAge = 0;
			// A new row spans ages 0 to 72000, so narrowing means setting both ends; setting only
			// MinAge to 65 would leave 65 to 72000.
			this.MaxAge = 72000;
			this.DosageUnit = "";
			this.DruType = "";
			this.IconType = 0;
			// Audit times take local DateTime.Now at construction, and this class never updates
			// UpdateTime afterwards.
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		/// <summary>
		/// The database generates Id because of IsIdentity, so an assigned value is not inserted.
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
        
		public int Gender { get; set; }
        
		public int IsPregnancy { get; set; }
        
		public int MinAge { get; set; }
        
		public int MaxAge { get; set; }
        
		/// <summary>
		/// MaxDosage is declared before MinDosage, and both start at 0, so a row saved without
		/// setting them stores a zero-width dosage range.
		/// </summary>
		public double MaxDosage { get; set; }
        
		public double MinDosage { get; set; }
        
		public string DosageUnit { get; set; }
        
		public string DruType { get; set; }
        
		public int IconType { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
