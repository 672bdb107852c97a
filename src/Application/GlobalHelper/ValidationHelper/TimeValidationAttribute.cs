/*
 * Checks that a value parses as a DateTime and stays within one side of the SqlDateTime range. By
 * default it must not be after SqlDateTime.MaxValue; with max set to false, it must not be before
 * SqlDateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

public class TimeValidationAttribute : ValidationAttribute
{
    private bool _max;

    public TimeValidationAttribute()
    {
        _max = true;
    }

    public TimeValidationAttribute(bool max)
    {
        _max = max;
    }

    public override string FormatErrorMessage(string name)
    {
        return _max ? name + " 输入的时间不能超过" + SqlDateTime.MaxValue.Value.ToString("yyyy-MM-dd HH:mm:ss") : name + " 输入的时间不能小于" + SqlDateTime.MinValue.Value.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public override bool IsValid(object value)
    {
        // Null, or text that DateTime.TryParse cannot read, fails before either bound is checked.
        if (value == null || !DateTime.TryParse(value.ToString(), out var time))
        {
            return false;
        }

        if (_max)
        {
            if (time > SqlDateTime.MaxValue.Value)
            {
                return false;
            }
        }
        else
        {
            // Only the lower bound is checked in this branch, so a late value still passes when
            // max is false.
            if (time < SqlDateTime.MinValue.Value)
            {
                return false;
            }
        }

        return true;
    }
}
