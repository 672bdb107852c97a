/*
 * Maps a Dis_Fdb row: an FDName under the identity key FDID, which the database assigns.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Dis_Fdb")]
	[Tenant("Zalvirio_BaseData")]
	public class Dis_Fdb
	{
		public Dis_Fdb()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int FDID { get; set; }
		
		public string FDName { get; set; }
	}
