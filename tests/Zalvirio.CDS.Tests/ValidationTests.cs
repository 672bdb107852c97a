/*
 * Calls IsValid directly on each validation attribute, without HTTP, to pin the edge values each
 * one accepts or refuses.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;
using Xunit;

namespace Zalvirio.CDS.Tests;

/// <summary>
/// The edges of the ValidationHelper attributes.
/// </summary>
public class ValidationTests
{
    /// <summary>
    /// 200岁, 12月 and 31天 are the largest accepted values; 201岁, 13月, 32天 and 0岁 fail. Units must
    /// run 岁, 月, 天 in that order. A bare number fails, and so does null.
    /// </summary>
    [Theory]
    [InlineData("200岁12月31天", true)]
    [InlineData("1岁13月", false)]
    [InlineData("3月12天", true)]
    [InlineData("0岁", false)]
    [InlineData("201岁", false)]
    [InlineData("12月", true)]
    [InlineData("32天", false)]
    [InlineData("3天2月", false)]
    [InlineData("30", false)]
    [InlineData(null, false)]
    public void AgeTakesANumberAndUnitsInOrderWithinBounds(string age, bool valid)
    {
        Assert.Equal(valid, new AgeUnitValidationAttribute().IsValid(age));
    }

    [Fact]
    public void TableNamesMustAllBeOnTheList()
    {
        // Names match without regard to case. A list passes only if every name is on it, and an
        // empty list fails. The message gives the count of allowed names, then joins them with
        // commas.
        var tableName = new TableNameValidationAttribute();

        Assert.True(tableName.IsValid("SYM"));
        Assert.True(tableName.IsValid(new List<string> { "ill", "Fit" }));
        Assert.False(tableName.IsValid(new List<string> { "ill", "xyz" }));
        Assert.False(tableName.IsValid(new List<string>()));
        Assert.False(new TableNameValidationAttribute("ill", "syn").IsValid("sym"));
        Assert.Equal("TableName 必须为2张基础表中的ill,syn", new TableNameValidationAttribute("ill", "syn").FormatErrorMessage("TableName"));
    }

    [Fact]
    public void PatientPhoneAndTimeValuesKeepTheirBounds()
    {
        // The 0 to 300 range admits 36.5 but refuses 300 itself and non-numeric text, while null
        // passes. A phone number starting 13 passes and one starting 12 fails.
        // TimeValidationAttribute(false) refuses 1700-01-01 but accepts 1753-01-01.
        var patient = new PatientValidationAttribute(0, 300);

        Assert.True(patient.IsValid(null));
        Assert.True(patient.IsValid("36.5"));
        Assert.False(patient.IsValid("300"));
        Assert.False(patient.IsValid("3a"));
        Assert.True(new PhoneValidationAttribute().IsValid("13812345678"));
        Assert.False(new PhoneValidationAttribute().IsValid("12812345678"));
        Assert.False(new PhoneValidationAttribute().IsValid(null));
        Assert.True(new TimeValidationAttribute().IsValid("9999-12-31"));
        Assert.False(new TimeValidationAttribute(false).IsValid("1700-01-01"));
        Assert.True(new TimeValidationAttribute(false).IsValid("1753-01-01"));
        Assert.False(new TimeValidationAttribute().IsValid("abc"));
    }
}
