/*
 * Maps one row of the Menu table in the Zalvirio_BaseData tenant: a menu entry with a name, a path
 * and a sort order, and a ParentId that lets rows form a tree, plus display fields and audit
 * fields.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///菜单表
	///</summary>
	[SugarTable("Menu")]
	[Tenant("Zalvirio_BaseData")]
	public class Menu
	{
		public Menu()
		{
			this.Name = "";
			this.Url = "";
			// Sort and ParentId start at 0; a new entry keeps ParentId 0 until a parent's Id is
			// assigned.
			this.Sort = 0;
			this.ParentId = 0;
			// IsOpen defaults to true. Icon, Redict, Component and Title are nullable and stay
			// null unless set.
			this.IsOpen = true;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///菜单主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///菜单名称
		///</summary>
		public string Name { get; set; }
		///<summary>
		///菜单路径
		///</summary>
		public string Url { get; set; }
		///<summary>
		///菜单排序
		///</summary>
		public int Sort { get; set; }
		///<summary>
		///父节点主键
		///</summary>
		public int ParentId { get; set; }
		///<summary>
		///是否打开
		///</summary>
		public bool IsOpen { get; set; }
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
		///<summary>
		///菜单图标
		///</summary>
		public string? Icon { get; set; }
		///<summary>
		///重定向地址
		///</summary>
		public string? Redict { get; set; }
		///<summary>
		///组件地址
		///</summary>
		public string? Component { get; set; }
		///<summary>
		///菜单名称
		///</summary>
		public string? Title { get; set; }
	}
}
