/*
 * Maps a Dis_TestData row of named reference values, bounds and crisis limits with text notes,
 * under an identity ID.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Dis_TestData")]
	[Tenant("Zalvirio_BaseData")]
	public class Dis_TestData
	{
		public Dis_TestData()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int ID { get; set; }
		
		/// <summary>
		/// KEY_NO and the four numeric limits are nullable, so an absent limit stays null instead
		/// of 0; a CrisisMax of null is not the same as a CrisisMax of 0.
		/// </summary>
		public int? KEY_NO { get; set; }
        
		public string Name { get; set; }
        
		public string Type { get; set; }
		
		public double? MinValue { get; set; }
		
		public double? ManValue { get; set; }
		
		public double? CrisisMin { get; set; }
		
		public double? CrisisMax { get; set; }
        
		public string CrisisTips { get; set; }
        
		public string CrisisSource { get; set; }
        
		public string Company { get; set; }
        
		public string Additional { get; set; }
        
		public string Zhi { get; set; }
        
		public string Entry { get; set; }
        
		public string Sex { get; set; }
        
		public string Age { get; set; }
        
		public string Text { get; set; }
        
		public string BZ { get; set; }
	}
