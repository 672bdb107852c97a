/*
 * Maps an Assess_Title row: a Name at a TitleLevel under an AssessId, keyed by a Guid made at
 * construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Title")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Title
	{
		public Assess_Title()
		{
			// AssessId stays Guid.Empty, TitleLevel stays 0 and Name stays null until the caller
			// sets them.
			this.Id = System.Guid.NewGuid();
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid AssessId { get; set; }
		
		public int TitleLevel { get; set; }
		
		public string Name { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
