/*
 * Request for an explain lookup. The table name must be a known base table, and the id must be at
 * least 1.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    public class GetExplainRequest
    {
        [TableNameValidation]
        public string TableName { get; set; }


        [Range(1, int.MaxValue, ErrorMessage = "{0}必须大于等于1")]
        public int TableId { get; set; }
    }
}
