/*
 * Maps a Dis_SpecialWord row holding Pycodebf text under an identity ID that the database assigns.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Dis_SpecialWord")]
	[Tenant("Zalvirio_BaseData")]
	public class Dis_SpecialWord
	{
		public Dis_SpecialWord()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int ID { get; set; }
		
		public string Pycodebf { get; set; }
	}
