/*
 * Maps one row of the OptimalPathScheme table in the Zalvirio_BaseData tenant: a scheme under a
 * path (OptimalId) that points at a row of any table by TblName and TblId. It adds an explanation,
 * an enabled flag, a sort order and audit fields, and OptimalPathCure rows refer to it through
 * OptimalSchemeId.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///最优路径最佳方案表
	///</summary>
	[SugarTable("OptimalPathScheme")]
	[Tenant("Zalvirio_BaseData")]
	public class OptimalPathScheme
	{
		public OptimalPathScheme()
		{
			// Text columns start empty and IsUse starts true; OptimalId, TblId and Sort stay 0
			// until set.
			this.TblName = "";
			this.Explain = "";
			this.IsUse = true;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///最优路径最佳表方案表主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///最优路径主键
		///</summary>
		public int OptimalId { get; set; }
		///<summary>
		///表名称
		///</summary>
		public string TblName { get; set; }
		///<summary>
		///表主键
		///</summary>
		public int TblId { get; set; }
		///<summary>
		///描述
		///</summary>
		public string Explain { get; set; }
		///<summary>
		///是否启用
		///</summary>
		public bool IsUse { get; set; }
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
