/*
 * Maps one row of the Role table in the Zalvirio_BaseData tenant: a role name with audit fields and
 * an identity Id that the database assigns.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///角色表
	///</summary>
	[SugarTable("Role")]
	[Tenant("Zalvirio_BaseData")]
	public class Role
	{
		/// <summary>
		/// CName starts empty, the two timestamps take local DateTime.Now from separate reads, and
		/// the audit user ids start at 0.
		/// </summary>
		public Role()
		{
			this.CName = "";
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///角色主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///角色名称
		///</summary>
		public string CName { get; set; }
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
