/*
 * Request for inferred relations from one source row to one or more target tables. IsExternal
 * defaults to false.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer;

public class GetRelationRequest
{
    public GetRelationRequest()
    {
        IsExternal = false;
    }

    [TableNameValidation]
    public string SourceTableName { get; set; }

    [Range(1, Int32.MaxValue, ErrorMessage = "必须是大于1或等于1")]
    public int SourceTableId { get; set; }

    /// <summary>
    /// Every listed target name must be a known table, and an empty list fails.
    /// </summary>
    [TableNameValidation]
    public List<string> TargetTableName { get; set; }

    public bool IsExternal { get; set; }
}
