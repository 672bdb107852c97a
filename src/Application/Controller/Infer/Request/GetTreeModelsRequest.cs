/*
 * Request for a table's tree nodes under a given parent id and level. Lazy defaults to true, and a
 * null table name fails the table-name check.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer.Request;

public class GetTreeModelsRequest
{
    public GetTreeModelsRequest()
    {
        Lazy = true;
    }

    public bool Lazy { get; set; }


    [Range(0, Int32.MaxValue, ErrorMessage = "{0} 必须是大于0的整数！")]
    public int ParentId { get; set; }

    /// <summary>
    ///     表名
    /// </summary>
    [TableNameValidation] public string TableName { get; set; }

    [Range(0, 99, ErrorMessage = "{0} 范围是0~99！")]
    public int Level { get; set; }
}
