/*
 * Maps a Contraindication row tying a SymId to one row of another table, named by TblName and
 * identified by TblId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Contraindication")]
	[Tenant("Zalvirio_BaseData")]
	public class Contraindication
	{
		public Contraindication()
		{
			// TblName starts empty while SymId and TblId start at 0. Since the target table varies
			// per row, the name and Id must be set together.
			this.TblName = "";
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public int SymId { get; set; }
		
		public string TblName { get; set; }
		
		public int TblId { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
