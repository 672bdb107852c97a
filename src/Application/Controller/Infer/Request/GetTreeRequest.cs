/*
 * Request for a table's tree from a given level. The table name is required and checked, and the
 * level cannot be negative.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer.Request
{
    public class GetTreeRequest
    {
        [Required]
        [TableNameValidation]
        public string TableName { get; set; }

        [Range(0, Int32.MaxValue, ErrorMessage = "层级只能是一个大于等于0的树")]
        public int Level { get; set; }
    }
}
