using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    ///<Summary>
    //用户表
    ///</Summary>
    [SqlSugar.SugarTable("User_DoctorUser")]
    [SqlSugar.Tenant("cds")]
    public partial class User_DoctorUser
    {
        /// <summary>
        /// A doctor account within a studio. ExpireTime is not set here and stays at
        /// DateTime.MinValue, which is already past. UserType is nullable and its note names 1 as a
        /// guest, so null is a separate case. CustomStudioName may be null.
        /// </summary>
        public User_DoctorUser()
        {
            Phone = "";
            PassWord = "";
            // Accounts are flagged as deleted, not removed. Per the note, the bool is stored as 0
            // for live and 1 for deleted.
            IsDelete = false;
            CreateTime = DateTime.Now;
            
		}

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 所属工作室id
        /// </summary>           
        public int StudioId { get; set; }

        /// <summary>
        /// 科室Id
        /// </summary>           
        public int DepartmentId { get; set; }

        /// <summary>
        /// 角色Id
        /// </summary>           
        public int RoleId { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>           
        public string Name { get; set; }

        /// <summary>
        /// 电话号
        /// </summary>           
        public string Phone { get; set; }

        /// <summary>
        /// 默认密码是手机号
        /// </summary>           
        public string PassWord { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>           
        public DateTime ExpireTime { get; set; }
        /// <summary>
        /// 是否已删除  默认0删除1
        /// </summary>         
        public bool IsDelete { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// Desc:修改人id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

        /// <summary>
        /// 自定义工作室名称
        /// </summary>
        public string? CustomStudioName { get; set; }

        /// <summary>
        /// 用户类型(1,游客)
        /// </summary>
        public int? UserType { get; set; }
    }
}
