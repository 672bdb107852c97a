/*
 * Maps one row of the OptimalPathCure table in the Zalvirio_BaseData tenant: an entry under a path
 * (OptimalId) and a scheme (OptimalSchemeId) that points at a row of any table by name (TblName)
 * and key (TblId). It also holds an explanation, an enabled flag, a sort order and audit fields.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///最优路径最佳方案治疗表
	///</summary>
	[SugarTable("OptimalPathCure")]
	[Tenant("Zalvirio_BaseData")]
	public class OptimalPathCure
	{
		public OptimalPathCure()
		{
			// Only TblName gets an empty string, so Explain starts as null and the integer keys
			// and Sort start at 0. New entries are enabled.
			this.TblName = "";
			this.IsUse = true;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///最优路径最佳方案治疗表主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///最优路径表主键
		///</summary>
		public int OptimalId { get; set; }
		///<summary>
		///最优路径最佳方案主键
		///</summary>
		public int OptimalSchemeId { get; set; }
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
		///创建人
		///</summary>
		public int CreateUser { get; set; }
		///<summary>
		///修改时间
		///</summary>
		public DateTime UpdateTime { get; set; }
		///<summary>
		///修改人
		///</summary>
		public int UpdateUser { get; set; }
	}
}
