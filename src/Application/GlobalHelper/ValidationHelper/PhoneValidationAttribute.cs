/*
 * Checks that a value is an 11-digit number whose first two digits are 13 to 19. Null fails.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

public class PhoneValidationAttribute : ValidationAttribute
{
    public override string FormatErrorMessage(string name)
    {
        return $"{name} 必须为手机号！";
    }

    public override bool IsValid(object value)
    {
        if (value == null)
        {
            return false;
        }

        // The two prefix digits plus nine more give 11 digits in all.
        return Regex.IsMatch(value.ToString(), @"^(13|14|15|16|17|18|19)\d{9}$");
    }
}
