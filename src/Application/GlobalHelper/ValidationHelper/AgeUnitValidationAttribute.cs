/*
 * Validates an age string built from numbers followed by the unit 岁, 月 or 天, such as 200岁001月003天.
 * Years must be 1 to 200, months 1 to 12 and days 1 to 31. Each unit is located by its first
 * index, and the text between units is parsed as an int. Any parse error or bad substring range is
 * caught and treated as invalid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

public class AgeUnitValidationAttribute : ValidationAttribute
{
    private readonly List<string> _ageUnit = new() { "岁", "月", "天" };

    public override string FormatErrorMessage(string name)
    {
        return $"{name} 值部分必须在1~200"
               + $"，单位只能为 {string.Join(",", _ageUnit)}！";
    }

    public override bool IsValid(object value)
    {
        // Null fails, so the attribute rejects a missing age on its own.
        if (value == null)
        {
            return false;
        }
        //200岁001月003天  001岁030月

        string valueStr = value.ToString();

        try
        {
            //如果有岁有月还有天
            if (valueStr.Contains("岁") && valueStr.Contains("月") && valueStr.Contains("天"))
            {
                int year = int.Parse(valueStr.Substring(0, valueStr.IndexOf("岁")));
                int month = int.Parse(valueStr.Substring(valueStr.IndexOf("岁") + 1, valueStr.IndexOf("月") - valueStr.IndexOf("岁") - 1));
                int day = int.Parse(valueStr.Substring(valueStr.IndexOf("月") + 1, valueStr.IndexOf("天") - valueStr.IndexOf("月") - 1));

                // Zero in any part fails, so 0岁6月 is rejected even though 6月 on its own passes.
                if (month > 12 || year > 200 || day > 31 || day <= 0 || month <= 0 || year <= 0)
                {
                    return false;
                }
            }
            //如果有岁有月没有天
            else if (valueStr.Contains("岁") && valueStr.Contains("月"))
            {
                int year = int.Parse(valueStr.Substring(0, valueStr.IndexOf("岁")));
                int month = int.Parse(valueStr.Substring(valueStr.IndexOf("岁") + 1, valueStr.IndexOf("月") - valueStr.IndexOf("岁") - 1));

                if (month > 12 || year > 200 || month <= 0 || year <= 0)
                {
                    return false;
                }
            }
            //如果有月有天没有岁
            else if (valueStr.Contains("月") && valueStr.Contains("天"))
            {
                // There is no 岁 here, so IndexOf returns -1 and the month text starts at index 0.
                // For 3月5天, the length is 1 - (-1) - 1 = 1, which gives 3.
                int month = int.Parse(valueStr.Substring(valueStr.IndexOf("岁") + 1, valueStr.IndexOf("月") - valueStr.IndexOf("岁") - 1));
                int day = int.Parse(valueStr.Substring(valueStr.IndexOf("月") + 1, valueStr.IndexOf("天") - valueStr.IndexOf("月") - 1));

                if (month > 12 || day > 31 || day <= 0 || month <= 0)
                {
                    return false;
                }
            }
            //如果只有岁
            else if (valueStr.Contains("岁") && !valueStr.Contains("月") && !valueStr.Contains("天"))
            {
                int year = int.Parse(valueStr.Substring(0, valueStr.IndexOf("岁")));

                if (year > 200 || year <= 0)
                {
                    return false;
                }
            }
            //如果只有月
            else if (!valueStr.Contains("岁") && valueStr.Contains("月") && !valueStr.Contains("天"))
            {
                int month = int.Parse(valueStr.Substring(0, valueStr.IndexOf("月")));

                if (month > 12 || month <= 0)
                {
                    return false;
                }
            }
            //如果只有天
            else if (!valueStr.Contains("岁") && !valueStr.Contains("月") && valueStr.Contains("天"))
            {
                int day = int.Parse(valueStr.Substring(0, valueStr.IndexOf("天")));

                if (day > 31 || day <= 0)
                {
                    return false;
                }
            }
            else
            {
                // This branch is reached for text with no unit at all, or with 岁 and 天 but no 月,
                // such as 3岁5天.
                return false;
            }

        }
        catch (Exception)
        {
            // Failures from int.Parse or Substring land here. For example, 5月3岁 takes the
            // year-and-month branch, where the year text 5月3 cannot be parsed.
            return false;
        }


        return true;
    }

}
