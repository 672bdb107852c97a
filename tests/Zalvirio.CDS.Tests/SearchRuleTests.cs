/*
 * Checks the finer rules of term search, relation lookup and tree building. Each test seeds small
 * tables whose names nearly overlap, then asserts exact order and field values. Word builds a
 * GetWord body with defaults, so each call names only what it changes: synonyms on, no Top or Wop
 * filter, ten results.
 */
using Xunit;

namespace Zalvirio.CDS.Tests;

/// <summary>
/// The rules of term search (GetWord), relations (GetRelation) and trees (GetTreeModels, GetTree).
/// </summary>
public class SearchRuleTests
{
    private static object Word(string tableName, string queryStr, bool isSynonym = true, int? isTopOrWop = null, int returnCount = 10)
    {
        return new { TableName = tableName, QueryStr = queryStr, IsSynonym = isSynonym, IsTopOrWop = isTopOrWop, ReturnCount = returnCount };
    }

    [Fact]
    public async Task DiseaseSearchTakesSynonymsOnlyWhenAskedAddsTheIcdAndDropsShieldedNames()
    {
        // Ill is seeded twice with different column lists. Ids 3 and 4 contain 感冒 by name but are
        // listed in Shield_Ill, and they must not come back.
        var catalog = new Catalog()
            .Add("Ill", "Id,CName,ICD", [1, "感冒", "J00"], [2, "感冒发热", ""], [3, "病毒感冒", ""], [4, "感冒类", ""])
            .Add("Ill", "Id,CName,IsClassify", [5, "感冒病", 1])
            .Add("Synonyms", "TblName,TblId,TblCName,AbbrPY,IsSynonyms", ["ill", 1, "感冒", "GM", 0], ["ill", 1, "伤风", "SF", 1], ["ill", 2, "感冒发热", "GMFR", 0])
            .Add("Shield_Ill", "KEY_NO,CVOCABLE", [3, "病毒感冒"], [4, "感冒类"]);

        var all = await catalog.Answer("GetWord", Word("ill", "感冒"));
        // 伤风 exists only as the IsSynonyms 1 row of disease 1. It finds that disease with synonyms
        // on and nothing with them off.
        var synonym = await catalog.Answer("GetWord", Word("ill", "伤风"));
        var noSynonym = await catalog.Answer("GetWord", Word("ill", "伤风", isSynonym: false));

        Assert.Equal(new[] { "感冒 [J00]", "感冒发热" }, all.AsArray().Select(t => (string)t["name"]));
        Assert.All(all.AsArray(), t => Assert.True((bool)t["isPostive"]));
        Assert.Equal(new[] { 1 }, Catalog.Ids(synonym));
        Assert.Empty(noSynonym.AsArray());
    }

    [Fact]
    public async Task OperationSearchMergesWopBeforeTopByNameLength()
    {
        var catalog = new Catalog()
            .Add("Wop", "Id,CName", [1, "腹痛"], [2, "腹痛难忍"])
            .Add("Top", "Id,CName", [1, "腹痛"], [3, "腹痛剧"])
            .Add("Synonyms", "TblName,TblId,TblCName,AbbrPY", ["wop", 1, "腹痛", "FT"], ["wop", 2, "腹痛难忍", "FTNR"], ["top", 1, "腹痛", "FT"], ["top", 3, "腹痛剧", "FTJ"]);

        // ope searches Wop and Top together, ordered by name length: wop:1 (2 characters), top:3
        // (3), wop:2 (4). top:1, which shares the name 腹痛 with wop:1, does not appear.
        var both = await catalog.Answer("GetWord", Word("ope", "FT"));
        // IsTopOrWop 1 keeps only Top and 2 only Wop. Within each, the order stays by name length.
        var top = await catalog.Answer("GetWord", Word("ope", "FT", isTopOrWop: 1));
        var wop = await catalog.Answer("GetWord", Word("ope", "FT", isTopOrWop: 2));

        Assert.Equal(new[] { "wop:1", "top:3", "wop:2" }, both.AsArray().Select(t => t["tableName"] + ":" + t["id"]));
        Assert.Equal(new[] { "top:1", "top:3" }, top.AsArray().Select(t => t["tableName"] + ":" + t["id"]));
        Assert.Equal(new[] { "wop:1", "wop:2" }, wop.AsArray().Select(t => t["tableName"] + ":" + t["id"]));
    }

    [Fact]
    public async Task SearchGivesTheShortestNamesUpToReturnCount()
    {
        var catalog = new Catalog()
            .Add("Sym", "Id,CName", [1, "发热恶寒"], [2, "发热"], [3, "发热汗出多"], [4, "低发热"])
            .Add("Synonyms", "TblName,TblId,TblCName", ["sym", 1, "发热恶寒"], ["sym", 2, "发热"], ["sym", 3, "发热汗出多"], ["sym", 4, "低发热"]);

        // All four names contain 发热, with lengths 2, 3, 4 and 5. ReturnCount 3 keeps ids 2 (发热), 4
        // (低发热) and 1 (发热恶寒) and drops 3, the longest.
        var words = await catalog.Answer("GetWord", Word("sym", "发热", returnCount: 3));

        Assert.Equal(new[] { 2, 4, 1 }, Catalog.Ids(words));
    }

    [Fact]
    public async Task FitAndFoodSearchesTypeTheirItems()
    {
        var catalog = new Catalog()
            .Add("Fit", "Id,CName", [1, "散步"], [2, "散步后"], [3, "散步前后"])
            .Add("Foo", "Id,CName", [1, "散步茶"])
            .Add("Table_Classification", "TableName,TableId,ClassificationName", ["fit", 1, "运动指导"], ["fit", 2, "日常建议"]);

        // Results come by name length as fits 1, 2, 3. 运动指导 yields type 2 and 日常建议 type 3.
        var fits = await catalog.Answer("GetWord", Word("fit", "散步"));
        var foods = await catalog.Answer("GetWord", Word("foo", "散步"));

        // Unclassified items keep the 0 the search row gave them; GetRelation makes them 1.
        Assert.Equal(new[] { 2, 3, 0 }, fits.AsArray().Select(t => (int)t["fitType"]));
        Assert.Equal(1, (int)foods[0]["fooType"]);
    }

    [Fact]
    public async Task RelationsTypeFitByClassificationAndGiveTheDoseOfHerbs()
    {
        var catalog = new Catalog()
            .Add("Ill", "Id,CName", [1, "感冒"])
            .Add("Fit", "Id,CName", [1, "散步"], [2, "早睡"], [3, "饮水"])
            .Add("Her", "Id,CName,DefaultDosage", [1, "麻黄", 9.5])
            .Add("Table_Classification", "TableName,TableId,ClassificationName", ["fit", 1, "运动指导"], ["fit", 2, "日常建议"])
            .Add("Relation", "MainTblName,MainTblId,FrormTblName,FrormTblId,Sort", ["ill", 1, "fit", 1, 1], ["ill", 1, "fit", 2, 2], ["ill", 1, "fit", 3, 3], ["ill", 1, "her", 1, 1]);

        // Fit 3 has no Table_Classification row and is type 1 here, against 0 from GetWord. The
        // herb's dose is its DefaultDosage of 9.5, and each item carries the source disease's
        // name.
        var relations = await catalog.Answer("GetRelation", new { SourceTableName = "ill", SourceTableId = 1, TargetTableName = new[] { "fit", "her" } });

        Assert.Equal(new[] { 2, 3, 1 }, relations[0]["inferRelList"].AsArray().Select(t => (int)t["fitType"]));
        Assert.Equal(9.5, (double)relations[1]["inferRelList"][0]["dose"]);
        Assert.Equal("感冒", (string)relations[1]["inferRelList"][0]["sourceName"]);
    }

    [Fact]
    public async Task FoodUnderAForbiddingHealthRecordIsTypeTwo()
    {
        var catalog = new Catalog()
            .Add("Hel", "Id,CName", [1, "感冒饮食禁忌"], [2, "感冒饮食宜忌"])
            .Add("Foo", "Id,CName", [1, "辣椒"])
            .Add("Relation", "MainTblName,MainTblId,FrormTblName,FrormTblId", ["hel", 1, "foo", 1], ["hel", 2, "foo", 1]);

        // The two health records differ only in name, 禁忌 against 宜忌. The same food is expected as
        // fooType 2 under the first and 1 under the second.
        var forbidden = await catalog.Answer("GetRelation", new { SourceTableName = "hel", SourceTableId = 1, TargetTableName = new[] { "foo" } });
        var allowed = await catalog.Answer("GetRelation", new { SourceTableName = "hel", SourceTableId = 2, TargetTableName = new[] { "foo" } });

        Assert.Equal(2, (int)forbidden[0]["inferRelList"][0]["fooType"]);
        Assert.Equal(1, (int)allowed[0]["inferRelList"][0]["fooType"]);
    }

    [Fact]
    public async Task TreeLevelOneStopsAtTheFirstLayerAndMissingRowsHaveNoName()
    {
        // ParentId chains row 1 (sym 10) to row 2 (sym 11) to row 3 (sym 12). Row 4 points at sym
        // 99, which has no Sym row.
        var catalog = new Catalog()
            .Add("Sym", "Id,CName", [10, "发热"], [11, "高热"], [12, "壮热"])
            .Add("TreeRelation", "Id,TblName,TblId,ParentId,Sort", [1, "sym", 10, 0, 1], [2, "sym", 11, 1, 1], [3, "sym", 12, 2, 1], [4, "sym", 99, 0, 2]);

        // Level 1 cuts the tree after the roots yet keeps haveChildren, and Level 0 builds all
        // three layers. For the missing sym 99, GetTree gives a null name while lazy GetTreeModels
        // gives an empty string.
        var levelOne = await catalog.Answer("GetTree", new { TableName = "sym", Level = 1 });
        var all = await catalog.Answer("GetTree", new { TableName = "sym", Level = 0 });
        var lazy = await catalog.Answer("GetTreeModels", new { TableName = "sym", ParentId = 0, Lazy = true });

        Assert.Null(levelOne[0]["children"]);
        Assert.True((bool)levelOne[0]["haveChildren"]);
        Assert.Equal("壮热", (string)all[0]["children"][0]["children"][0]["name"]);
        Assert.Null(all[1]["name"]);
        Assert.Equal("", (string)lazy[1]["name"]);
    }
}
