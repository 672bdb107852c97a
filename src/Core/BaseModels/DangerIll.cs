/*
 * Maps a DangerIll row whose Key_no key is not an identity, so callers must supply it before
 * insert.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("DangerIll")]
	[Tenant("Zalvirio_BaseData")]
	public class DangerIll
	{
		public DangerIll()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true)]
		public int Key_no { get; set; }
		
		public string Cvocable { get; set; }
	}
