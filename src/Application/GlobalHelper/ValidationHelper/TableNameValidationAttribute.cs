/*
 * Checks that a table name, or each name in a List<string>, belongs to an allowed set, ignoring
 * case. The default set holds 19 table codes, and the params constructor replaces it with the
 * given names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Zalvirio.CDS.Application.GlobalHelper.ValidationHelper
{
    public class TableNameValidationAttribute : ValidationAttribute
    {
        private readonly List<string> _tableNameList;

        public TableNameValidationAttribute()
        {
            _tableNameList = new List<string> { "sym", "ill", "syn", "tre", "aid", "wop", "top", "med", "fmu", "dru", "ana", "hel", "foo", "pre", "her", "lab", "chk", "ope", "fit", };
        }

        public TableNameValidationAttribute(params string[] tableNameList)
        {
            _tableNameList = tableNameList.ToList();
        }

        public override bool IsValid(object value)
        {
            // Null fails, so any property carrying this attribute is required in effect.
            if (value == null)
            {
                return false;
            }

            // Only the exact List<string> type takes this path; other collections are compared by
            // their ToString text.
            if (value.GetType() == typeof(List<string>))
            {
                List<string> tableNames = (List<string>)value;
                var isValid = false;
                foreach (var item in tableNames)
                {
                    if (_tableNameList.Any(t => t.ToLower() == item.ToLower()))
                    {
                        isValid = true;
                    }
                    else
                    {
                        return false;
                    }
                }

                // isValid starts as false, so an empty list fails, and a single unknown name fails
                // at once.
                return isValid;
            }

            if (_tableNameList.Any(t => t.ToLower() == value.ToString().ToLower()))
            {
                return true;
            }

            return false;
        }

        public override string FormatErrorMessage(string name)
        {
            // With ("ill","syn"), the message lists a count of 2 followed by ill,syn.
            return $"{name} 必须为{_tableNameList.Count}张基础表中的{string.Join(",", _tableNameList.ToArray())}";
        }
    }
}
