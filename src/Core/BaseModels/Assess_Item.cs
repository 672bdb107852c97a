/*
 * Maps an Assess_Item row: a named entry with Unit, Type, Score, Calculate, Code, TitleLevel and
 * Sort, tied to an AssessId and a Guid Parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Item")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Item
	{
		public Assess_Item()
		{
			// Only Id and the audit fields are set, so AssessId and Parent start as Guid.Empty and
			// Score starts at 0 until assigned.
			this.Id = System.Guid.NewGuid();
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid AssessId { get; set; }
		
		public string Name { get; set; }
		
		public string Unit { get; set; }
		
		public int Type { get; set; }
		
		public Guid Parent { get; set; }
		
		public double Score { get; set; }
		
		public string Calculate { get; set; }
		
		public string Code { get; set; }
		
		public int TitleLevel { get; set; }
		
		public int Sort { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
