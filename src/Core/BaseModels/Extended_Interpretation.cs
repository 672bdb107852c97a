/*
 * Maps an Extended_Interpretation row of subject, content, evidence level, source and responsible
 * person, keyed by a Guid made at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Extended_Interpretation")]
	[Tenant("Zalvirio_BaseData")]
	public class Extended_Interpretation
	{
		public Extended_Interpretation()
		{
			this.Id = System.Guid.NewGuid();
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public string Subject { get; set; }
        
		public string ContentDetails { get; set; }
        
		public string EvidenceLevel { get; set; }
        
		public string Source { get; set; }
        
		public string PersonLiable { get; set; }
		
		/// <summary>
		/// Date is never set here and stays DateTime.MinValue until assigned.
		/// </summary>
		public DateTime Date { get; set; }
	}
