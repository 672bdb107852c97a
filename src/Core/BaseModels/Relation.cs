/*
 * Maps one row of the Relation table in the Zalvirio_BaseData tenant: a generic link from a main
 * row, named by MainTblName and MainTblId, to a secondary row, named by FrormTblName and
 * FrormTblId, ordered by Sort and carrying audit fields.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///定义查询关联关系
	///</summary>
	[SugarTable("Relation")]
	[Tenant("Zalvirio_BaseData")]
	public class Relation
	{
		public Relation()
		{
			// Table names start empty. Both Ids and Sort stay 0 until set, so a new link points at
			// Id 0 on both sides.
			this.MainTblName = "";
			this.FrormTblName = "";
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///定义查询关联关系主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///主表名称
		///</summary>
		public string MainTblName { get; set; }
		///<summary>
		///主表主键
		///</summary>
		public int MainTblId { get; set; }
		///<summary>
		///附属表名称
		///</summary>
		public string FrormTblName { get; set; }
		///<summary>
		///附属表主键
		///</summary>
		public int FrormTblId { get; set; }
		///<summary>
		///排序
		///</summary>
		public int Sort { get; set; }
		///<summary>
		///创建时间
		///</summary>
		public DateTime CreatTime { get; set; }
		///<summary>
		///创建人主键
		///</summary>
		public int CreateUser { get; set; }
		///<summary>
		///修改时间
		///</summary>
		public DateTime UpdateTime { get; set; }
		///<summary>
		///修改人主键
		///</summary>
		public int UpdateUser { get; set; }
	}
}
