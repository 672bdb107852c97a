namespace Zalvirio.CDS.Application.Controller.Infer.Response;

/// <summary>
/// One node of a tree; Children repeats the type for nesting.
/// </summary>
public class GetTreeModelsResponse
{
    /// <summary>
    ///     是否选中
    /// </summary>
    public bool Check { get; set; }

    /// <summary>
    ///     数据编号
    /// </summary>
    public int TreeId { get; set; }

    /// <summary>
    ///     父数据编号
    /// </summary>
    public int ParentId { get; set; }

    /// <summary>
    ///     表名
    /// </summary>
    public string TableName { get; set; }

    /// <summary>
    ///     表编号
    /// </summary>
    public int TableId { get; set; }

    /// <summary>
    ///     数据名
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    ///     是否有孩子
    /// </summary>
    public bool HaveChildren { get; set; }

    /// <summary>
    ///     树中孩子集合
    /// </summary>
    public List<GetTreeModelsResponse> Children { get; set; }
}
