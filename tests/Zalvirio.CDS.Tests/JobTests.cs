/*
 * Drives each endpoint end to end. A test seeds a Catalog through chained Add calls, each naming a
 * table, a comma-separated column list and one array per row. It then sends a body to a named
 * action and checks the reply. Answer is used where a successful JSON reply is read by camel-case
 * field names. Post returns the raw HTTP response, so the status code and body text can be read.
 * Tree and Inference start from a new Catalog on every call, so no test shares rows with another.
 */
using System.Net;
using Xunit;

namespace Zalvirio.CDS.Tests;

/// <summary>
/// One test a job of jobs.md, each through HTTP against the program as Program.cs joins it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// ParentId points at a TreeRelation Id, not at a Sym Id. Rows 2 (sym 10, Sort 1) and 1 (sym
    /// 13, Sort 2) are roots. Rows 4 (sym 11, Sort 1) and 3 (sym 12, Sort 2) hang under row 2.
    /// </summary>
    private static Catalog Tree()
    {
        return new Catalog()
            .Add("Sym", "Id,CName", [10, "发热"], [11, "高热"], [12, "低热"], [13, "头痛"])
            .Add("TreeRelation", "Id,TblName,TblId,ParentId,Sort", [1, "sym", 13, 0, 2], [2, "sym", 10, 0, 1], [3, "sym", 12, 2, 2], [4, "sym", 11, 2, 1]);
    }

    [Fact]
    public async Task LazyTreeGivesOneLevelWithHaveChildren()
    {
        // Lazy returns one level only, with no children array. haveChildren is still true for 发热,
        // which has rows under it, and false for 头痛.
        var nodes = await Tree().Answer("GetTreeModels", new { TableName = "sym", ParentId = 0, Lazy = true });

        Assert.Equal(new[] { "发热", "头痛" }, nodes.AsArray().Select(t => (string)t["name"]));
        Assert.Equal(new[] { true, false }, nodes.AsArray().Select(t => (bool)t["haveChildren"]));
        Assert.Null(nodes[0]["children"]);
    }

    [Fact]
    public async Task WholeTreeNestsChildrenInSortOrder()
    {
        var catalog = Tree();
        var models = await catalog.Answer("GetTreeModels", new { TableName = "sym", Lazy = false, Level = 0, ParentId = 0 });
        var tree = await catalog.Answer("GetTree", new { TableName = "sym", Level = 0 });

        // Both endpoints must agree: roots 10 then 13, and under 10 the children 11 then 12. This
        // follows Sort, not the row order, where 12 was added first.
        foreach (var nodes in new[] { models, tree })
        {
            Assert.Equal(new[] { 10, 13 }, nodes.AsArray().Select(t => (int)t["tableId"]));
            Assert.Equal(new[] { "高热", "低热" }, nodes[0]["children"].AsArray().Select(t => (string)t["name"]));
        }
    }

    [Fact]
    public async Task SymptomsOfADiseaseComeByWeightWithYAndCTypesLast()
    {
        var catalog = new Catalog()
            .Add("Ill", "Id,CName", [1, "感冒"])
            .Add("Sym", "Id,CName,SymType", [10, "发热", "A"], [11, "咳嗽", "y"], [12, "头痛", "A"], [13, "咽痛", "C"])
            .Add("SymToIll", "IllId,SymId,OrValue,Percentage", [1, 10, 1, 20], [1, 11, 1, 90], [1, 12, 2, 80], [1, 13, 1, 50])
            .Add("Extended_InterpretationDetails", "TableName,TableId", ["sym", 12], ["ill", 10]);

        // Among the A symptoms, 12 (OrValue 2, Percentage 80) precedes 10 (OrValue 1, Percentage
        // 20). Then come 11 of type y and 13 of type C, even though 11 has the highest Percentage,
        // 90.
        var symptoms = await catalog.Answer("GetSymList", new { TableName = "ill", TableId = 1 });

        Assert.Equal(new[] { 12, 10, 11, 13 }, Catalog.Ids(symptoms));
        // Only 12 is evidenced. The other Extended_InterpretationDetails row has id 10 but table
        // ill, so the table name must match as well as the id.
        Assert.Equal(new[] { true, false, false, false }, symptoms.AsArray().Select(t => (bool)t["isEvidenced"]));
        Assert.Equal(2, (int)symptoms[0]["autoType"]);
    }

    [Fact]
    public async Task WordSearchFindsATermByPinyin()
    {
        var catalog = new Catalog()
            .Add("Sym", "Id,CName,SymType", [10, "发热", "A"], [11, "咳嗽", "A"])
            .Add("Synonyms", "TblName,TblId,TblCName,AbbrPY,AllPY", ["sym", 10, "发热", "FR", "fare"], ["sym", 11, "咳嗽", "KS", "kesou"]);

        // The lower-case query fr matches the upper-case abbreviation FR, and symType comes from
        // the Sym row.
        var words = await catalog.Answer("GetWord", new { TableName = "sym", QueryStr = "fr", ReturnCount = 10, IsSynonym = true });

        Assert.Equal(new[] { 10 }, Catalog.Ids(words));
        Assert.Equal("A", (string)words[0]["symType"]);
    }

    [Fact]
    public async Task RelationsComePerTargetTableInRelationOrder()
    {
        var catalog = new Catalog()
            .Add("Ill", "Id,CName", [1, "感冒"])
            .Add("Sym", "Id,CName", [10, "发热"], [11, "咳嗽"])
            .Add("Her", "Id,CName", [20, "麻黄"])
            .Add("Relation", "MainTblName,MainTblId,FrormTblName,FrormTblId,Sort", ["ill", 1, "sym", 11, 1], ["ill", 1, "sym", 10, 2], ["ill", 1, "her", 20, 1], ["ill", 2, "sym", 10, 0]);

        // The ill 2 row is ignored. Entries come per target in the order asked, with sym 11 (Sort
        // 1) before sym 10 (Sort 2).
        var relations = await catalog.Answer("GetRelation", new { SourceTableName = "ill", SourceTableId = 1, TargetTableName = new[] { "sym", "her" } });

        Assert.Equal("感冒", (string)relations[0]["sourceName"]);
        Assert.Equal(new[] { 11, 10 }, Catalog.Ids(relations[0]["inferRelList"]));
        Assert.Equal("her", (string)relations[1]["targetTableName"]);
        Assert.Equal(new[] { 20 }, Catalog.Ids(relations[1]["inferRelList"]));
    }

    /// <summary>
    /// Both diseases link symptom 10. The syndrome is reached only through symptom 11, and disease
    /// 2 is both dangerous and evidenced.
    /// </summary>
    private static Catalog Inference()
    {
        return new Catalog()
            .Add("Sym", "Id,CName,SymType,DerivedType", [10, "发热", "A", 1], [11, "咽痛", "C", 0], [12, "咳嗽", "A", 0])
            .Add("Ill", "Id,CName,ICD", [1, "感冒", "J00"], [2, "肺炎", ""])
            .Add("Syn", "Id,CName", [1, "风热证"])
            .Add("SymToIll", "IllId,SymId,OrValue,Percentage,Y", [1, 10, 1, 30, 1], [1, 11, 1, 40, 2], [2, 10, 1, 20, 1], [2, 12, 1, 50, 2])
            .Add("SymToSyn", "SynId,SymId,OrValue,Percentage,Y", [1, 11, 1, 60, 1])
            .Add("DangerIll", "Key_no", [2])
            .Add("Extended_InterpretationDetails", "TableName,TableId", ["ill", 2])
            .Departments(1, 1, 0);
    }

    [Fact]
    public async Task InferenceRanksDiseasesAndSyndromes()
    {
        // Disease 1 links both input symptoms, and its expected 70 equals 30 for symptom 10 plus
        // 40 for symptom 11. It ranks above disease 2, which links only symptom 10, and its ICD is
        // appended in brackets.
        var result = await Inference().Answer("InferIllOrSyn", new { Age = "30岁", Route = 3, Sex = 1, IsPregnant = false, SymIdList = new[] { 10, 11 } });

        Assert.Equal(new[] { 1, 2 }, Catalog.Ids(result["illResult"]["originalResult"]));
        Assert.Equal(70, (int)result["illResult"]["originalResult"][0]["percentage"]);
        Assert.Equal("感冒 [J00]", (string)result["illResult"]["originalResult"][0]["name"]);
        Assert.Equal(new[] { false, true }, result["illResult"]["originalResult"].AsArray().Select(t => (bool)t["isEvidenced"]));
        Assert.Equal(new[] { 1 }, Catalog.Ids(result["synResult"]["originalResult"]));
        Assert.Equal(new[] { 2 }, Catalog.Ids(result["dangerResult"]));
        Assert.Equal(new[] { 11 }, Catalog.Ids(result["checkSymList"]));
        Assert.Equal(new[] { 10 }, Catalog.Ids(result["noCheckSymList"]));
        Assert.Null(result["noSymList"]);
    }

    [Fact]
    public async Task NegativeInferenceMovesDiseasesWithAnAbsentSymptomBehind()
    {
        // Symptom 11 is now absent, and disease 1 links it. So disease 1 falls behind disease 2,
        // gets checkedType 4, is not positive and lands in the conflict list.
        var result = await Inference().Answer("InferNegativeIll", new { Age = "30岁", Route = 1, Sex = 1, SymIdList = new[] { 10, 11 }, NoSymIdList = new[] { 11 }, CheckIllList = new[] { 1, 2 } });

        var ills = result["illResult"]["originalResult"];
        Assert.Equal(new[] { 2, 1 }, Catalog.Ids(ills));
        Assert.Equal(4, (int)ills[1]["checkedType"]);
        Assert.False((bool)ills[1]["isPostive"]);
        Assert.Equal(new[] { 11 }, Catalog.Ids(result["noSymList"]));
        Assert.Equal(new[] { 1 }, Catalog.Ids(result["conflictIllList"]));
    }

    [Fact]
    public async Task BadInputIsRefusedWith400AndItsMessage()
    {
        var catalog = Inference();

        var age = await catalog.Post("InferIllOrSyn", new { Age = "abc", Route = 1, Sex = 1, SymIdList = new[] { 10 } });
        var table = await catalog.Post("GetWord", new { TableName = "xyz", QueryStr = "a", ReturnCount = 0 });
        var missing = await catalog.Post("GetSymList", new { TableName = "ill", TableId = 99 });

        Assert.Equal(HttpStatusCode.BadRequest, age.StatusCode);
        Assert.Contains("单位只能为 岁,月,天", await age.Content.ReadAsStringAsync());
        // Both faults of the GetWord body, the table name and ReturnCount 0, are expected in a
        // single 400 response.
        var tableBody = await table.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.BadRequest, table.StatusCode);
        Assert.Contains("TableName 必须为19张基础表中的", tableBody);
        Assert.Contains("返回数据数量范围为1~100", tableBody);
        Assert.Equal(HttpStatusCode.BadRequest, missing.StatusCode);
        Assert.Contains("疾病不存在！参数异常！", await missing.Content.ReadAsStringAsync());
    }
}
