/*
 * Request for one row's symptom list. The table is limited to ill or syn, and the id must be at
 * least 1.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    public class GetSymListRequest
    {
        [TableNameValidation("ill", "syn")]
        public string TableName { get; set; }


        [Range(1, int.MaxValue, ErrorMessage = "{0} 只能是大于1的整数！")]
        public int TableId { get; set; }
    }
}
