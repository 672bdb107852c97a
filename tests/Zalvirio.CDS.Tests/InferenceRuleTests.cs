/*
 * Checks the inference rules end to end. Each test fills fresh catalogs with only the rows it
 * needs through Catalog. It then either calls InferService's AnalyzePro_IllLst, AnalyzePro_SynLst
 * or AnalyzePro directly, or posts to the controller and reads the JSON answer. The helpers build
 * a fixed symptom set, diseases that are all linked to main symptom 10 by a chosen percentage, and
 * a default patient, so each test varies only the rows or fields its rule depends on. Expected ids
 * are compared in ranked order when a test is about ranking, and sorted when it is only about
 * which records are kept.
 */
using System.Net;
using System.Text.Json.Nodes;
using Zalvirio.CDS.Application.Controller.Infer;
using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
using Xunit;

namespace Zalvirio.CDS.Tests;

/// <summary>
/// The rules of inference (InferIllOrSyn, InferNegativeIll): scoring, the input checks, age and sex,
/// the department and shield filters, routes, danger diseases and negative inference.
/// </summary>
public class InferenceRuleTests
{
    /// <summary>
    /// Symptom 10 is a main word (DerivedType 1); 11 and 12 are not; 3 is in the single-symptom list.
    /// </summary>
    private static Catalog Symptoms()
    {
        return new Catalog().Add("Sym", "Id,CName,DerivedType", [3, "起病", 0], [10, "发热", 1], [11, "咳嗽", 0], [12, "头痛", 0], [13, "咽痛", 0]);
    }

    /// <summary>
    /// Diseases 1..n, each linked to symptom 10 with the given percentage.
    /// </summary>
    private static Catalog Diseases(Catalog catalog, params int[] percentages)
    {
        for (var i = 0; i < percentages.Length; i++)
        {
            // Ids start at 1, so Diseases(catalog, 60, 50, 40) gives diseases 1, 2 and 3 with 60,
            // 50 and 40 on symptom 10.
            catalog.Add("Ill", "Id,CName", [i + 1, "病" + (i + 1)]).Add("SymToIll", "IllId,SymId,Percentage", [i + 1, 10, percentages[i]]);
        }
        return catalog;
    }

    private static object Patient(int route = 1, int sex = 1, string age = "30岁", bool isPregnant = false)
    {
        // By default the patient is a 30-year-old man, not pregnant, on route 1, who reports only
        // main symptom 10.
        return new { Age = age, Route = route, Sex = sex, IsPregnant = isPregnant, SymIdList = new[] { 10 } };
    }

    private static async Task<int[]> Diseases(Catalog catalog, object request)
    {
        var result = await catalog.Answer("InferIllOrSyn", request);
        // The ids are sorted, so the tests that use this helper check which diseases are kept, not
        // their rank.
        return Catalog.Ids(result["illResult"]["originalResult"]).Order().ToArray();
    }

    [Fact]
    public void DiseaseScoreAddsTheFirstOrValueRowsOfEachYGroupAndStopsAt99()
    {
        // Studio 1 shows department 0 to patient type 1, and department 0 is where every
        // unclassified disease falls, so no disease here is removed by department.
        var catalog = Symptoms().Departments(1, 1, 0)
            .Add("Ill", "Id,CName", [1, "感冒"], [2, "肺炎"], [3, "咽炎"], [4, "乏力"], [5, "流感"])
            .Add("SymToIll", "IllId,SymId,OrValue,Percentage,Y",
                [1, 10, 2, 40, 1], [1, 11, 2, 40, 1], [1, 12, 2, 40, 1], [1, 13, 2, 21, 2],
                [2, 10, 1, 60, 1], [2, 11, 1, 60, 2],
                [3, 10, 1, 9, 1],
                [4, 3, 1, 50, 1],
                [5, 3, 1, 50, 1], [5, 10, 1, 10, 2]);

        var result = catalog.Service().AnalyzePro_IllLst(1, [3, 10, 11, 12, 13]).OriginalResult;

        // 1: 20 + 20 of its Y 1 group (the third row is past OrValue 2) + 10.5, rounded up to 51.
        // 3 is under 10; 4 matched only symptom 3 of the single-symptom list.
        Assert.Equal(new[] { 2, 5, 1 }, result.Select(t => t.Id));
        // Disease 2 adds 60 and 60 from two Y groups, which is capped at 99. Disease 5 gets 50
        // from symptom 3 plus 10, so the single symptom counts once another symptom also matches.
        // The list is ordered by score.
        Assert.Equal(new[] { 99, 60, 51 }, result.Select(t => t.Percentage));
        // Disease 1 has a Count of 4: every matched symptom counts, including the row past OrValue
        // that adds no score.
        Assert.Equal(new[] { 2, 2, 4 }, result.Select(t => t.Count));
        Assert.All(result, t => Assert.Equal("ill", t.TableName));
    }

    [Fact]
    public void SortTypeRanksByScoreThenCountOrByCountThenScore()
    {
        var catalog = Symptoms().Departments(1, 1, 0)
            .Add("Ill", "Id,CName", [1, "感冒"], [2, "肺炎"], [3, "咽炎"])
            .Add("SymToIll", "IllId,SymId,Percentage,Y", [1, 10, 90, 1], [2, 10, 20, 1], [2, 11, 20, 2], [3, 10, 45, 1], [3, 11, 45, 2]);
        var service = catalog.Service();

        // By score then count, 3 (90, two symptoms) leads 1 (90, one symptom) and 2 (40). With
        // SortType 1, by count then score, 2 (two symptoms) moves ahead of 1.
        Assert.Equal(new[] { 3, 1, 2 }, service.AnalyzePro_IllLst(1, [10, 11]).OriginalResult.Select(t => t.Id));
        Assert.Equal(new[] { 3, 2, 1 }, service.AnalyzePro_IllLst(1, [10, 11], SortType: 1).OriginalResult.Select(t => t.Id));
    }

    [Fact]
    public void SyndromeScoreFollowsTheSameRules()
    {
        var catalog = Symptoms()
            .Add("Syn", "Id,CName", [1, "风寒证"], [2, "风热证"], [3, "湿热证"], [4, "气虚证"])
            .Add("SymToSyn", "SynId,SymId,OrValue,Percentage,Y",
                [1, 10, 2, 40, 1], [1, 11, 2, 40, 1], [1, 12, 2, 40, 1],
                [2, 10, 1, 60, 1], [2, 11, 1, 60, 2],
                [3, 10, 1, 9, 1],
                [4, 3, 1, 50, 1]);

        var result = catalog.Service().AnalyzePro_SynLst(1, [3, 10, 11, 12]).OriginalResult;

        // Syndrome 2 is 60 + 60 capped at 99, and syndrome 1 is 20 + 20 from its Y 1 group.
        // Syndrome 3 is under 10, and syndrome 4 matched only the single symptom.
        Assert.Equal(new[] { 2, 1 }, result.Select(t => t.Id));
        Assert.Equal(new[] { 99, 40 }, result.Select(t => t.Percentage));
        Assert.All(result, t => Assert.Equal("syn", t.TableName));
    }

    [Fact]
    public async Task InputOfTheSingleSymptomAloneOrWithoutAMainWordIsRefused()
    {
        var catalog = Symptoms();

        // Symptom 3 is sent alone here; below, 11 and 12 both have DerivedType 0.
        var single = await catalog.Post("InferIllOrSyn", new { Age = "30岁", Route = 1, Sex = 1, SymIdList = new[] { 3 } });
        var noMainWord = await catalog.Post("InferIllOrSyn", new { Age = "30岁", Route = 1, Sex = 1, SymIdList = new[] { 11, 12 } });

        // Program's middleware turns InferService's ArgumentException into this 400 and writes the
        // exception message as the body.
        Assert.Equal(HttpStatusCode.BadRequest, single.StatusCode);
        Assert.Contains("只有起病不能作为要素推导条件", await single.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.BadRequest, noMainWord.StatusCode);
        Assert.Contains("必须有一个主词", await noMainWord.Content.ReadAsStringAsync());
    }

    /// <summary>
    /// For example, 2岁3月5天 is 2 × 300 + 3 × 30 + 5 = 695 units.
    /// </summary>
    [Theory]
    [InlineData("2岁3月5天", 695)]
    [InlineData("2岁3月", 690)]
    [InlineData("3月5天", 95)]
    [InlineData("2岁", 600)]
    [InlineData("3月", 90)]
    [InlineData("5天", 5)]
    public async Task AgeCountsThreeHundredAYearThirtyAMonthAndOneADay(string age, int units)
    {
        // 天 bounds are compared with the age units as they are: disease 1 is kept only at exactly
        // the expected units, disease 2 only above them. Children are patient type 3.
        var catalog = Diseases(Symptoms(), 50, 50).Departments(1, 3, 0)
            .Add("Shield_ageIll", "KEY_NO,age,ages,company", [1, units, units, "天"], [2, units + 1, units + 1, "天"]);

        // The bounds are inclusive: disease 1, whose bounds equal the units, stays, and disease 2,
        // which starts one unit above them, goes.
        Assert.Equal(new[] { 1 }, await Diseases(catalog, Patient(age: age)));
    }

    /// <summary>
    /// Both 14岁 (4200 units) and 10岁 give the child flags, 4 for a boy and 5 for a girl. At 30岁 a
    /// man is flag 1 and a woman is 3, or 2 when pregnant.
    /// </summary>
    [Theory]
    [InlineData(1, false, "30岁", 1)]
    [InlineData(2, false, "30岁", 3)]
    [InlineData(2, true, "30岁", 2)]
    [InlineData(1, false, "14岁", 4)]
    [InlineData(2, false, "14岁", 5)]
    [InlineData(1, false, "10岁", 4)]
    public async Task ShieldSynUsesTheFlagOfSexPregnancyAndAge(int sex, bool isPregnant, string age, int shielded)
    {
        // Syndrome n is shielded under flag "n", 6 under "": under 4200 units the patient counts as
        // Sex 3 elsewhere, but the flag still follows the patient's sex.
        var catalog = Symptoms()
            .Add("Syn", "Id,CName", [1, "证1"], [2, "证2"], [3, "证3"], [4, "证4"], [5, "证5"], [6, "证6"])
            .Add("SymToSyn", "SynId,SymId,Percentage", [1, 10, 50], [2, 10, 50], [3, 10, 50], [4, 10, 50], [5, 10, 50], [6, 10, 50])
            .Add("Shield_Syn", "KEY_NO,markstr", [1, "1"], [2, "2"], [3, "3"], [4, "4"], [5, "5"], [6, ""]);

        // Route 3 is used so that syndromes are inferred, and they come back without any
        // department rows.
        var result = await catalog.Answer("InferIllOrSyn", Patient(3, sex, age, isPregnant));

        // Syndrome 6, with the empty flag, is never shielded, so only the flagged one is missing.
        Assert.Equal(Enumerable.Range(1, 6).Where(t => t != shielded), Catalog.Ids(result["synResult"]["originalResult"]).Order());
    }

    [Fact]
    public async Task DepartmentsComeFromTheStudioOrStudioOneAndUnclassifiedDiseasesAreDepartmentZero()
    {
        var catalog = Diseases(Symptoms(), 60, 50, 40)
            .Add("Table_Classification", "TableName,TableId,ClassificationId", ["ill", 1, 100], ["ill", 2, 200], ["sym", 3, 100])
            .Departments(2, 1, 100).Departments(1, 1, 200).Departments(1, 2, 200, 0);

        var man = await catalog.Answer("InferIllOrSyn", Patient(sex: 1));
        var woman = await catalog.Answer("InferIllOrSyn", Patient(sex: 2));

        Assert.Equal(new[] { 1 }, Catalog.Ids(man["illResult"]["originalResult"]));
        Assert.Equal(new[] { 2, 3 }, Catalog.Ids(woman["illResult"]["originalResult"]));
        // The man keeps only disease 1, from the studio 2 row for department 100, though studio 1
        // lists 200 for sex 1. The woman has no studio 2 row and gets studio 1's 200 and 0. The
        // sym row with TableId 3 does not classify disease 3, which stays in department 0.
        Assert.Equal(new[] { 200, 0 }, woman["illResult"]["originalResult"].AsArray().Select(t => (int)t["departmentId"]));
    }

    [Fact]
    public async Task ShieldedWrongSexAndOutOfAgeDiseasesAreRemoved()
    {
        // A man of 30 is 9000 units. 岁 bounds count 300 a year, 天 bounds are raw, and a null bound
        // is open; rows of another unit never shield.
        var catalog = Diseases(Symptoms(), 50, 50, 50, 50, 50, 50, 50, 50, 50).Departments(1, 1, 0).Departments(1, 2, 0)
            .Add("Shield_Ill", "KEY_NO,CVOCABLE", [2, "病2"])
            .Add("Ill", "Id,CName,Gender", [10, "男病", 1], [11, "女病", 2])
            .Add("SymToIll", "IllId,SymId,Percentage", [10, 10, 50], [11, 10, 50])
            .Add("Shield_ageIll", "KEY_NO,age,ages,company", [3, 1, 12, "岁"], [4, 18, 60, "岁"], [5, 1, 30, "天"], [6, 1, 2, "月"], [7, 40, null, "岁"], [8, null, 20, "岁"], [9, 1, 9000, "天"]);

        // Disease 9's 天 bound of 9000 equals the man's units and keeps him in, while disease 5's
        // bound of 30 does not. Disease 7 needs at least 12000 units and disease 8 allows at most
        // 6000. Disease 2 is shielded by name, and diseases 10 and 11 follow Gender.
        Assert.Equal(new[] { 1, 4, 6, 9, 10 }, await Diseases(catalog, Patient(sex: 1)));
        Assert.Equal(new[] { 1, 4, 6, 9, 11 }, await Diseases(catalog, Patient(sex: 2)));
    }

    [Theory]
    [InlineData(false, 1, new[] { 1, 3, 4, 5, 690 })]
    [InlineData(false, 3, new[] { 1, 3, 5, 690 })]
    [InlineData(true, 3, new[] { 1, 2, 4, 690 })]
    [InlineData(true, 1, new[] { 1, 2, 3, 4, 5, 690 })]
    public async Task WomanShieldsDependOnPregnancyAndRoute(bool isPregnant, int route, int[] expected)
    {
        // 2 is Shield_Woman mark 1, 3 mark 2; 4 is of department 9035, 5 and 690 of 3414.
        var catalog = Diseases(Symptoms(), 50, 50, 50, 50, 50)
            .Add("Ill", "Id,CName", [690, "妊娠病"]).Add("SymToIll", "IllId,SymId,Percentage", [690, 10, 50])
            .Add("Shield_Woman", "KEY_NO,mark", [2, 1], [3, 2])
            .Add("Table_Classification", "TableName,TableId,ClassificationId", ["ill", 4, 9035], ["ill", 5, 3414], ["ill", 690, 3414])
            .Departments(1, 2, 0, 9035, 3414);

        // When she is not pregnant, mark 1 removes disease 2 on either route, and route 3 also
        // drops department 9035. When pregnant, route 3 removes mark 2 and department 3414 except
        // disease 690, and route 1 removes nothing.
        Assert.Equal(expected, await Diseases(catalog, Patient(route, 2, isPregnant: isPregnant)));
    }

    [Theory]
    [InlineData(1, "30岁", new[] { 3, 5 })]
    [InlineData(2, "30岁", new[] { 1, 2, 5 })]
    [InlineData(1, "10岁", new[] { 4, 5 })]
    public async Task RouteTwoRemovesTheDepartmentsOfEachSex(int sex, string age, int[] expected)
    {
        // Route 2 filters departments by patient type 4 whatever the sex.
        var catalog = Diseases(Symptoms(), 50, 50, 50, 50, 50)
            .Add("Table_Classification", "TableName,TableId,ClassificationId", ["ill", 1, 3414], ["ill", 2, 9025], ["ill", 3, 6387], ["ill", 4, 6249])
            .Departments(1, 4, 3414, 9025, 6387, 6249, 0);

        // A man of 30 loses departments 3414, 9025 and 6249; a woman loses 6387 and 6249; a boy of
        // 10 loses 3414, 9025 and 6387. Unclassified disease 5 stays for all three.
        Assert.Equal(expected, await Diseases(catalog, Patient(2, sex, age)));
    }

    [Fact]
    public async Task SymptomsShieldDiseasesAndSyndromesWhateverTheCase()
    {
        var catalog = Diseases(Symptoms(), 50, 50, 50)
            .Add("SymToIll", "IllId,SymId,Percentage", [1, 11, 10])
            .Add("Syn", "Id,CName", [1, "风寒证"], [2, "风热证"])
            .Add("SymToSyn", "SynId,SymId,Percentage", [1, 10, 50], [2, 10, 50])
            .Add("Shield_table", "appear_key,appear_tab,Shield_key,Shield_tab", [10, "sym", 1, "ill"], [11, "SYM", 2, "Ill"], [12, "sym", 3, "ill"], [10, "sym", 1, "syn"])
            .Departments(1, 1, 0);

        var result = await catalog.Answer("InferIllOrSyn", new { Age = "30岁", Route = 3, Sex = 1, SymIdList = new[] { 10, 11 } });

        // Disease 2 is shielded through the upper-case SYM and Ill names. Disease 3 stays because
        // its shielding symptom 12 was not reported.
        Assert.Equal(new[] { 3 }, Catalog.Ids(result["illResult"]["originalResult"]));
        Assert.Equal(new[] { 2 }, Catalog.Ids(result["synResult"]["originalResult"]));
    }

    /// <summary>
    /// Route 1 gives only diseases, while routes 2 and 3 give both lists; route 3 filters diseases
    /// by the patient's own type 1 departments, as route 1 does.
    /// </summary>
    [Theory]
    [InlineData(1, new[] { 1 }, new int[0])]
    [InlineData(2, new[] { 2 }, new[] { 1 })]
    [InlineData(3, new[] { 1 }, new[] { 1 })]
    public async Task RouteChoosesDiseasesSyndromesOrBoth(int route, int[] diseases, int[] syndromes)
    {
        // Route 2 filters diseases by the departments of patient type 4.
        var catalog = Diseases(Symptoms(), 50, 50)
            .Add("Table_Classification", "TableName,TableId,ClassificationId", ["ill", 1, 100], ["ill", 2, 200])
            .Add("Syn", "Id,CName", [1, "风寒证"]).Add("SymToSyn", "SynId,SymId,Percentage", [1, 10, 50])
            .Departments(1, 1, 100).Departments(1, 4, 200);

        var result = await catalog.Answer("InferIllOrSyn", Patient(route));

        Assert.Equal(diseases, Catalog.Ids(result["illResult"]["originalResult"]));
        Assert.Equal(syndromes, Catalog.Ids(result["synResult"]["originalResult"]));
    }

    [Fact]
    public async Task DangerDiseasesAreThoseLeftAfterTheFilters()
    {
        var catalog = Diseases(Symptoms(), 60, 50, 40).Departments(1, 1, 0)
            .Add("DangerIll", "Key_no", [1], [2], [9])
            .Add("Shield_Ill", "KEY_NO", [2]);

        var result = await catalog.Answer("InferIllOrSyn", Patient());

        // Disease 2 is shielded and disease 9 was never inferred, so only 1 is left.
        Assert.Equal(new[] { 1 }, Catalog.Ids(result["dangerResult"]));
    }

    [Fact]
    public async Task CountLmtTrimsEachList()
    {
        var catalog = Diseases(Symptoms(), 60, 50, 40).Departments(1, 1, 0)
            .Add("DangerIll", "Key_no", [2], [3])
            .Add("Syn", "Id,CName", [1, "风寒证"], [2, "风热证"]).Add("SymToSyn", "SynId,SymId,Percentage", [1, 10, 50], [2, 10, 40]);

        var result = await catalog.Service().AnalyzePro(new AnalyzeProModels { Age = "30岁", Route = 3, Sex = 1, SymIdList = [10], CountLmt = 1 });

        Assert.Equal(new[] { 1 }, result.IllResult.OriginalResult.Select(t => t.Id));
        Assert.Equal(new[] { 1 }, result.SynResult.OriginalResult.Select(t => t.Id));
        // The danger list keeps disease 2 although the disease list was cut to 1, so dangers are
        // taken before the cut and then cut to one themselves.
        Assert.Equal(new[] { 2 }, result.DangerResult.Select(t => t.Id));
    }

    [Fact]
    public async Task NegativeInferenceLeadsWithFivePositivesThenFiveNegatives()
    {
        // Twelve diseases ranked 1..12; the absent symptom 12 is linked to 7..12.
        var catalog = Diseases(Symptoms(), 90, 88, 86, 84, 82, 80, 78, 76, 74, 72, 70, 68).Departments(1, 1, 0)
            .Add("SymToIll", "IllId,SymId,Percentage", [7, 12, 5], [8, 12, 5], [9, 12, 5], [10, 12, 5], [11, 12, 5], [12, 12, 5]);

        // CheckIllList reaches AnalyzePro as CheckIllIdList through InferNegativeIll.
        var result = await catalog.Answer("InferNegativeIll", new { Age = "30岁", Route = 1, Sex = 1, SymIdList = new[] { 10 }, NoSymIdList = new[] { 12 }, CheckIllList = new[] { 2, 7 } });

        var ills = result["illResult"]["originalResult"].AsArray();
        // Positives 1 to 5 lead, followed by the first five diseases linked to absent symptom 12
        // (7 to 11). Then come the rest in rank order, 6 and 12. CheckedType 4 marks each disease
        // linked to the absent symptom.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 7, 8, 9, 10, 11, 6, 12 }, Catalog.Ids(ills));
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 4, 4, 4, 4, 4, 0, 4 }, ills.Select(t => (int)t["checkedType"]));
        // Within each block, isPostive is true for the last positive (5, then 6) and false for the
        // negative after it (7, then 12).
        Assert.Equal(new[] { true, false, true, false }, new[] { ills[4], ills[5], ills[10], ills[11] }.Select(t => (bool)t["isPostive"]));
        // Of the checked diseases 2 and 7, only 7 is linked to the absent symptom.
        Assert.Equal(new[] { 7 }, Catalog.Ids(result["conflictIllList"]));
        Assert.Equal(new[] { 12 }, Catalog.Ids(result["noSymList"]));
    }
}
