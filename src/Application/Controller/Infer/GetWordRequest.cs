/*
 * Search request over one table by query text, returning 1 to 100 results. IsSynonym defaults to
 * true and IsExternal to false.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    public class GetWordRequest
    {
        public GetWordRequest()
        {
            IsExternal = false;
            IsSynonym = true;
        }

        /// <summary>
        /// The property is nullable, so leaving it unset passes the range check; when it is set, it
        /// must be 1 or 2.
        /// </summary>
        [Range(1, 2, ErrorMessage = "只能输入1或2")]
        public int? IsTopOrWop { get; set; }

        [Required(ErrorMessage = "表名是必须的")]
        [MaxLength(10, ErrorMessage = "表名最大长度为10")]
        [TableNameValidation]
        public string TableName { get; set; }

        [Required(ErrorMessage = "查询字符串是必须的")]
        [MaxLength(100, ErrorMessage = "查询字符串最大长度为100！")]
        public string QueryStr { get; set; }

        [Range(1, 100, ErrorMessage = "返回数据数量范围为1~100")]
        public int ReturnCount { get; set; }

        public bool IsSynonym { get; set; }

        public bool IsExternal { get; set; }
    }
}
