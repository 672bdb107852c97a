/*
 * Maps an Assess_Table row with its name, texts, type, formula strings and an optional
 * DepartmentId, keyed by a Guid made at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Table")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Table
	{
		public Assess_Table()
		{
			this.Id = System.Guid.NewGuid();
			// Calculate, ResultUnit and ResultCalculate start empty while Name, Introduce and
			// Description stay null, so readers must handle both.
			this.Calculate = "";
			this.ResultUnit = "";
			this.ResultCalculate = "";
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public string Name { get; set; }
        
		/// <summary>
		/// DepartmentId is nullable, so a row may have no department at all; null here is distinct
		/// from Guid.Empty.
		/// </summary>
		public Guid? DepartmentId { get; set; }
        
		public string Introduce { get; set; }
        
		public string Description { get; set; }
		
		public int Type { get; set; }
		
		public string Calculate { get; set; }
		
		public string ResultUnit { get; set; }
		
		public string ResultCalculate { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
