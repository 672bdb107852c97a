/*
 * Maps a row linking ExtendedInterpretationId to a row of a table named by TableName, with a
 * nullable TableId, under a Guid key made at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Extended_InterpretationDetails")]
	[Tenant("Zalvirio_BaseData")]
	public class Extended_InterpretationDetails
	{
		public Extended_InterpretationDetails()
		{
			this.Id = System.Guid.NewGuid();
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid ExtendedInterpretationId { get; set; }
		
		public string TableName { get; set; }
		
		public int? TableId { get; set; }
	}
