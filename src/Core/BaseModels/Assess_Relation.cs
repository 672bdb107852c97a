/*
 * Maps a row linking an AssessId to a row of another table, named by TableName and identified by
 * the int TableId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Relation")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Relation
	{
		/// <summary>
		/// No Guid is generated for Id here, so it stays Guid.Empty until assigned.
		/// </summary>
		public Assess_Relation()
		{
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid AssessId { get; set; }
		
		public string TableName { get; set; }
		
		public int TableId { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
