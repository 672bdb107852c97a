/*
 * Maps a row linking a PromptId to one row of some other table, named by TableName and identified
 * by TableId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_PromptRelation")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_PromptRelation
	{
		public Assess_PromptRelation()
		{
			this.Id = System.Guid.NewGuid();
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid PromptId { get; set; }
		
		/// <summary>
		/// The target table differs per row, so the pair cannot be a single foreign key; TableName
		/// and TableId must be written together.
		/// </summary>
		public string TableName { get; set; }
		
		public int TableId { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
