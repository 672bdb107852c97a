/*
 * Maps one row of the OptimalPath table in the Zalvirio_BaseData tenant: a named path with an
 * explanation, a sort order, a target given by TableName and TableId, an enabled flag and audit
 * fields. OptimalPathScheme and OptimalPathCure rows refer to it through their OptimalId.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///最佳路径表
	///</summary>
	[SugarTable("OptimalPath")]
	[Tenant("Zalvirio_BaseData")]
	public class OptimalPath
	{
		public OptimalPath()
		{
			// Text columns start empty. Sort and TableId are not set, so they start at 0.
			this.Name = "";
			this.EName = "";
			this.Explain = "";
			this.TableName = "";
			// New paths are enabled by default.
			this.IsUse = true;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///最佳路径主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///名称
		///</summary>
		public string Name { get; set; }
		///<summary>
		///英文名称
		///</summary>
		public string EName { get; set; }
		///<summary>
		///简介
		///</summary>
		public string Explain { get; set; }
		///<summary>
		///排序
		///</summary>
		public int Sort { get; set; }
		///<summary>
		///表中文名称
		///</summary>
		public string TableName { get; set; }
		///<summary>
		///适用族群id
		///</summary>
		public int TableId { get; set; }
		///<summary>
		///是否启用
		///</summary>
		public bool IsUse { get; set; }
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
