/*
 * Maps one row of the MenuAuthority table in the Zalvirio_BaseData tenant, pairing a MenuId with an
 * AuthorityId, which its summary calls a role key, plus audit fields.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///菜单操作权限表
	///</summary>
	[SugarTable("MenuAuthority")]
	[Tenant("Zalvirio_BaseData")]
	public class MenuAuthority
	{
		/// <summary>
		/// Only the audit fields get defaults. MenuId and AuthorityId stay 0 until set, and the
		/// order of these assignments has no effect.
		/// </summary>
		public MenuAuthority()
		{
			this.UpdateUser = 0;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
		}
		///<summary>
		///菜单操作权限表主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///菜单主键
		///</summary>
		public int MenuId { get; set; }
		///<summary>
		///角色主键
		///</summary>
		public int AuthorityId { get; set; }
		///<summary>
		///修改人主键
		///</summary>
		public int UpdateUser { get; set; }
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
	}
}
