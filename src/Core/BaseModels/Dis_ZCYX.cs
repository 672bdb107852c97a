/*
 * Maps a Dis_ZCYX row whose int Id is not an identity, so callers supply it.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Dis_ZCYX")]
	[Tenant("Zalvirio_BaseData")]
	public class Dis_ZCYX
	{
		public Dis_ZCYX()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public int Id { get; set; }
		
		public string Name { get; set; }
	}
