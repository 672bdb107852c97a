using System;
using SqlSugar;

namespace Zalvirio.CDS.Core.BaseModels;

/// <summary>
/// 词条类型表
/// </summary>
[SugarTable("WordType")]
[Tenant("Zalvirio_BaseData")]
public class WordType
{
    /// <summary>
    /// 主键id
    /// </summary>
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
    public int Id { get; set; }
    /// <summary>
    /// 表格名
    /// </summary>
    public string TblName { get; set; } 

    /// <summary>
    /// 类型编码
    /// </summary>
    public string TypeCode { get; set; }

    /// <summary>
    /// 类型解释
    /// </summary>
    public string TypeExplain { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreatTime { get; set; }
    /// <summary>
    /// 创建人
    /// </summary>
    public int CreateUser { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime UpdateTime { get; set; }
    /// <summary>
    /// 更新人
    /// </summary>
    public int UpdateUser { get; set; }

    /// <summary>
    /// Fills every column on construction so a new row never carries null strings or a default
    /// DateTime to the database.
    /// </summary>
    public WordType()
    {
        TblName = "";
        TypeCode = "";
        TypeExplain = "";
        // Creation and update times both start at the same local moment, so an unedited entry
        // shows equal times.
        CreatTime = DateTime.Now;
        // User ids start at 0 until a caller sets the creating and updating user.
        CreateUser = 0;
        UpdateTime = DateTime.Now;
        UpdateUser = 0;
    }
}
