/*
 * Maps an Assess_Prompt row holding PromptContent with a score window, a selected item Guid and a
 * count, for an AssessId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Assess_Prompt")]
	[Tenant("Zalvirio_BaseData")]
	public class Assess_Prompt
	{
		public Assess_Prompt()
		{
			this.Id = System.Guid.NewGuid();
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public Guid Id { get; set; }
		
		public Guid AssessId { get; set; }
		
		public int Type { get; set; }
		
		public Guid SelectAssessItemId { get; set; }
		
		public int SelectCount { get; set; }
		
		/// <summary>
		/// Each bound has its own flag. For example, ScoreMin 5 with IsContainsMin false and
		/// ScoreMax 10 with IsContainsMax true records a window that excludes 5 and includes 10.
		/// </summary>
		public bool IsContainsMin { get; set; }
		
		public double ScoreMin { get; set; }
		
		public double ScoreMax { get; set; }
		
		public bool IsContainsMax { get; set; }
		
		public string PromptContent { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
