/*
 * Search request for symptoms and inspection items, with query text of up to 30 characters and 1
 * to 100 results. IsSynonym defaults to false.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer.Request
{
    public class QuerySymInspectionItemRequest
    {
        [Required(ErrorMessage = "查询字符串是必须的")]
        [MaxLength(30, ErrorMessage = "查询字符串最大长度为30")]
        public string QueryStr { get; set; }

        [Range(1, 100, ErrorMessage = "返回数据数量范围为1~100")]
        public int ReturnCount { get; set; }

        public bool IsSynonym { get; set; }
    }
}
