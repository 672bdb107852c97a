/*
 * Request to look up an id by name within a known table. Name has no validation.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

namespace Zalvirio.CDS.Application.Controller.Infer.Request
{
    public class QueryNameGetIdRequest
    {
        /// <summary>
        ///名称 
        /// </summary>
        public string Name { get; set; }
        [TableNameValidation]
        public string TableName { get; set; }
    }
}
