/*
 * Maps one row of the IllSynToPre table in the Zalvirio_BaseData tenant: a record keyed by IllId
 * and SynId that carries three integer probabilities, OnePre, TwoPre and ThreePre, plus audit
 * fields.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels
{
	///<summary>
	///病症与同义词对诊断的影响
	///</summary>
	[SugarTable("IllSynToPre")]
	[Tenant("Zalvirio_BaseData")]
	public class IllSynToPre
	{
		public IllSynToPre()
		{
			// The three probabilities start at 0. IllId and SynId are not set here, so a new
			// record points at Id 0 for both until the caller assigns them.
			this.OnePre = 0;
			this.TwoPre = 0;
			this.ThreePre = 0;
			this.CreatTime = DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = DateTime.Now;
			this.UpdateUser = 0;
		}
		///<summary>
		///病症与同义词对诊断的影响主键
		///</summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
		public int Id { get; set; }
		///<summary>
		///病症主键
		///</summary>
		public int IllId { get; set; }
		///<summary>
		///同义词主键
		///</summary>
		public int SynId { get; set; }
		///<summary>
		///一位概率
		///</summary>
		public int OnePre { get; set; }
		///<summary>
		///二位概率
		///</summary>
		public int TwoPre { get; set; }
		///<summary>
		///三位概率
		///</summary>
		public int ThreePre { get; set; }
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
