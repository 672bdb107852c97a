/*
 * Maps an ExpiredToken row: a Token string with audit fields under a database-generated Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("ExpiredToken")]
	[Tenant("Zalvirio_BaseData")]
	public class ExpiredToken
	{
		public ExpiredToken()
		{
			// Token starts as an empty string, so a row inserted without a token holds empty text
			// rather than null.
			this.Token = "";
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public string Token { get; set; }
        
		public DateTime CreatTime { get; set; }
        
		public int CreateUser { get; set; }
        
		public DateTime UpdateTime { get; set; }
        
		public int UpdateUser { get; set; }
	}
