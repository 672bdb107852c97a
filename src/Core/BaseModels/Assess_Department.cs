/*
 * Maps an Assess_Department row with a Name and audit fields, keyed by a Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Department")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Department
	{
		public Assess_Department()
		{
			// The key comes from Guid.NewGuid here, so it is known before the row is saved and
			// rows referring to it can be built first; Name stays null.
			this.Id = System.Guid.NewGuid();
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public string Name { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
