/*
 * Maps an AnaName row holding an image string with its height and width, an Ana_Id with decimal
 * Ana_x and Ana_y, and text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

	[SugarTable("AnaName")]
	[Tenant("Zalvirio_BaseData")]
	public class AnaName
	{
		/// <summary>
		/// Only the audit fields get defaults: Sex, Image_byte64, AnaHui and AnaColor stay null,
		/// and Parent, Ana_Id and the coordinates stay zero until set.
		/// </summary>
		public AnaName()
		{
			this.CreatTime = System.DateTime.Now;
			this.CreateUser = 0;
			this.UpdateTime = System.DateTime.Now;
			this.UpdateUser = 0;
		}
		
		[SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int Id { get; set; }
		
		public int Parent { get; set; }
		
		public string Sex { get; set; }
		
		public string Image_byte64 { get; set; }
		
		public int Image_height { get; set; }
		
		public int Image_width { get; set; }
		
		public int Ana_Id { get; set; }
		
		public decimal Ana_x { get; set; }
		
		public decimal Ana_y { get; set; }
		
		public string AnaHui { get; set; }
		
		public string AnaColor { get; set; }
		
		public DateTime CreatTime { get; set; }
		
		public int CreateUser { get; set; }
		
		public DateTime UpdateTime { get; set; }
		
		public int UpdateUser { get; set; }
	}
