/*
 * Holds the two ids to compare. No attributes check them, so zero or negative ids pass validation.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer;

public class GetIllCompareRequest
{
    /// <summary>
    ///     序号一
    /// </summary>
    public int IdOne { get; set; }

    /// <summary>
    ///     序号二
    /// </summary>
    public int IdTwo { get; set; }
}
