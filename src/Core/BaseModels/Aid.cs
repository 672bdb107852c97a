/*
 * Maps one Aid table row for SqlSugar under the Zalvirio_BaseData connection. The constructor gives
 * every text column an empty string, zeroes the integer columns, sets an age span of 0 to 72000
 * and stamps both audit times. A new object can therefore be inserted with no null text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	/// <summary>
	/// SugarTable sets the table name, and Tenant names the connection configuration that
	/// SqlSugar's multi-tenant lookup uses for this entity.
	/// </summary>
	[SugarTable("Aid")]
	[Tenant("Zalvirio_BaseData")]
	public class Aid
	{
		public Aid()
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
			// With MinAge 0 and MaxAge 72000, a new row covers that whole span; setting only
			// MinAge to 18 leaves 18 to 72000.
			this.MaxAge = 72000;
			this.AidType = "";
			this.IconType = 0;
			// CreatTime and UpdateTime both take local DateTime.Now at construction, and nothing
			// in this class advances UpdateTime on a later edit.
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		/// <summary>
		/// IsIdentity lets the database generate Id, so SqlSugar leaves it out of inserts and a
		/// value set beforehand is not written.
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
        
		public string AidType { get; set; }
        
		public int IconType { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
