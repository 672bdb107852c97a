/*
 * Checks that an optional numeric value lies strictly between a start bound and an end bound.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Zalvirio.CDS.Application.GlobalHelper.ValidationHelper
{
    public class PatientValidationAttribute : ValidationAttribute
    {
        private readonly double _start;
        private readonly double _end;

        public PatientValidationAttribute(double start, double end)
        {
            _start = start;
            _end = end;
        }
        public override string FormatErrorMessage(string name)
        {
            return $"{name} 必须为纯数字且值在{_start}-{_end}之间！";
        }

        public override bool IsValid(object value)
        {

            // Null or empty text counts as valid, so the field stays optional.
            if (string.IsNullOrEmpty(value?.ToString()))
            {

                return true;
            }
            // Accepts an optional minus sign, digits and an optional decimal part, so values like
            // 1e3 or +5 are rejected.
            Regex r = new Regex("^-?\\d+$|^(-?\\d+)(\\.\\d+)?$");

            if (!r.IsMatch(value.ToString()))
            {
                return false;                
            }

            // Both bounds are exclusive: with start 0 and end 100, the value 100 fails and 99.5
            // passes.
            if(double.Parse(value.ToString()) > _start && double.Parse(value.ToString()) < _end)
            {
                return true;
            }

            return false;
        }
    }
}
