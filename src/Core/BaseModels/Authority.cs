/*
 * Maps an Authority row with CName and EName, both started as empty strings, plus the usual audit
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Authority")]
	[Tenant("Zalvirio_BaseData")]
	public class Authority
	{
		public Authority()
		{
			this.CName = "";
			this.EName = "";
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		/// <summary>
		/// Id is an identity column, so the database numbers new rows and an assigned value is not
		/// inserted.
		/// </summary>
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public string CName { get; set; }
        
		public string EName { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
