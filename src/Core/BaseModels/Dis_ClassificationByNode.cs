/*
 * Maps a row pairing a Key_no in a named table with a node's NodeKey_no and NodeName, under a
 * database-generated Id.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("Dis_ClassificationByNode")]
	[Tenant("Zalvirio_BaseData")]
	public class Dis_ClassificationByNode
	{
		public Dis_ClassificationByNode()
		{
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public int Key_no { get; set; }
		
		public string TableName { get; set; }
		
		public int NodeKey_no { get; set; }
		
		public string NodeName { get; set; }
	}
