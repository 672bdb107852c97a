/*
 * Implements a rule-based inference service over a clinical knowledge base in two SQL Server
 * databases, reached through one SqlSugar client. The constructor loads the disease, syndrome,
 * symptom-link and classification tables into a private memory cache. AnalyzePro then runs the
 * pipeline: it checks the symptom list, turns the age text into a day-like unit, and scores
 * diseases and syndromes from the cached link weights. It filters those by department, sex, age
 * and shield tables, then splits them by negative symptoms and trims them to CountLmt. The
 * remaining public methods serve tree browsing, word search and relation lookup over arbitrary
 * tables, and all of them mark results through ExitsEvidenced. Every query assumes the base-data
 * database is current, so FilterDep must switch it back after its own query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
using Zalvirio.CDS.Application.Controller.Infer.Response;
using Zalvirio.CDS.Core.BaseModels;
using Zalvirio.CDS.Core.CdsModels;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Caching.Memory;
using Mapster;
using SqlSugar;

namespace Zalvirio.CDS.Application.Controller.Infer.Services
{
    /// <summary>
    /// Holds one database client and one cache for its lifetime, and loads five cache entries when
    /// it is constructed, so each instance costs five full table reads before it can be used.
    /// </summary>
    public class InferService
    {
        /// <summary>
        /// One client built from two connection configs. ChangeDatabase moves it between the "cds"
        /// and "Zalvirio_BaseData" configs, so the current database is shared state across every
        /// method of the instance.
        /// </summary>
        private readonly SqlSugarClient _db;
        /// <summary>
        /// Private to this instance, because the constructor creates it rather than receiving it.
        /// Cached lists are shared references, so a caller that mutates a returned cached list
        /// changes it for later calls.
        /// </summary>
        private IMemoryCache _cache;
        /// <summary>
        /// Every Set call passes these options. A cache with a SizeLimit rejects entries that carry
        /// no size, so the options must supply one.
        /// </summary>
        private MemoryCacheEntryOptions _memoryCacheEntryOptions;

        public InferService(IConfiguration configuration)
        {
            // The two configs share the server from configuration and every pool and timeout
            // setting. They differ only in InitialCatalog and in the ConfigId that ChangeDatabase
            // selects by.
            var configList = new List<ConnectionConfig>
            {
                new ConnectionConfig()
                {
                    ConnectionString=new SqlConnectionStringBuilder()
                    {
                        DataSource = configuration["Database:DataSource"],
                        UserID ="sa",
                        Password="<password>",
                        InitialCatalog = "NewCDS",

                        TrustServerCertificate = true,
                        Pooling = true,
                        MaxPoolSize = 100, 
                        CommandTimeout = 60,
                        MultipleActiveResultSets = true,

                    }.ToString(),
                    DbType = DbType.SqlServer,
                    IsAutoCloseConnection = true,
                    InitKeyType = InitKeyType.Attribute,
                    ConfigId="cds"
                },
                new ConnectionConfig()
                {
                    ConnectionString=new SqlConnectionStringBuilder()
                    {
                        DataSource = configuration["Database:DataSource"],
                        UserID ="sa",
                        Password="<password>",
                        InitialCatalog = "Zalvirio_BaseData",

                        TrustServerCertificate = true,
                        Pooling = true,
                        MaxPoolSize = 100,
                        CommandTimeout = 60,
                        MultipleActiveResultSets = true,

                    }.ToString(),
                    DbType = DbType.SqlServer,
                    IsAutoCloseConnection = true,
                    InitKeyType = InitKeyType.Attribute,
                    ConfigId="Zalvirio_BaseData"
                }
            };

            // With a limit of long.MaxValue and 1024 per entry, size-based eviction never removes
            // these few entries in practice.
            var options = new MemoryCacheOptions
            {
                SizeLimit = long.MaxValue
            };

            // Gives every entry the same nominal size of 1024. Sizes only count toward SizeLimit
            // and do not reflect list length. No expiration is set, so entries stay until the
            // cache is disposed.
            _memoryCacheEntryOptions = new MemoryCacheEntryOptions().SetSize(1024);
            _cache = new MemoryCache(options);

            // The client is created after the cache, but the cache fill below needs the client, so
            // the ChangeDatabase call must come before the first Queryable.
            _db = new SqlSugarClient(configList);

            // Zalvirio_BaseData is the working database for the life of the instance. Only
            // FilterDep switches away from it, and it switches back.
            _db.ChangeDatabase("Zalvirio_BaseData");

            // Projects only Id, ICD, CName, Gender and TWType, so the cached Ill objects leave
            // every other property at its default. AnalyzePro_IllLst, ScreenIll and GetWord read
            // only these five.
            var illlist = _db.Queryable<Ill>().Select(t => new Ill()
            {
                Id = t.Id,
                ICD = t.ICD,
                CName = t.CName,
                Gender = t.Gender,
                TWType = t.TWType
            }).ToList();
            // Key "ill" is read by AnalyzePro_IllLst, ScreenIll and GetWord with _cache.Get, which
            // assumes the entry is present.
            _cache.Set("ill", illlist, _memoryCacheEntryOptions);

            // Only Id, CName and Gender are kept for syndromes. AnalyzePro_SynLst needs just
            // CName.
            var synlist = _db.Queryable<Syn>().Select(t => new Syn()
            {
                Id = t.Id,
                CName = t.CName,
                Gender = t.Gender
            }).ToList();
            _cache.Set("syn", synlist, _memoryCacheEntryOptions);

            // The full link tables are cached because the scorers read SymId, IllId or SynId, Y,
            // OrValue and Percentage for every selected symptom.
            var symToIllList = _db.Queryable<SymToIll>().ToList();
            _cache.Set("symtoill", symToIllList, _memoryCacheEntryOptions);

            var symToSynList = _db.Queryable<SymToSyn>().ToList();
            _cache.Set("symtosyn", symToSynList, _memoryCacheEntryOptions);

            // Classification rows give AnalyzePro_IllLst the department of each disease. GetWord
            // and GetRelation query the table again instead of using this entry.
            var classificationList = _db.Queryable<Table_Classification>().ToList();
            _cache.Set("table_Classification", classificationList, _memoryCacheEntryOptions);
        }

        /// <summary>
        /// Accepts null or empty names and anything made only of ASCII letters, digits, underscore
        /// and dot. Anything else throws before the name is spliced into dynamic SQL as a table
        /// name.
        /// </summary>
        private static void CheckTableName(string tableName)
        {
            if (!string.IsNullOrEmpty(tableName) && !Regex.IsMatch(tableName, "^[A-Za-z0-9_.]+$"))
            {
                throw new ArgumentException("表名无效！", nameof(tableName));
            }
        }

        /// <summary>
        /// Returns one level of the tree for tableName below parentId, in Sort order. Each node
        /// costs one extra query to test for children, so a level with n nodes makes n + 2 queries.
        /// </summary>
        public List<GetTreeModelsResponse> LazyTreeLoading(string tableName, int parentId)
        {
            CheckTableName(tableName);
            // TreeRelation ties a node to a row of tableName through TblId. parentId 0 is what
            // AllTreeLoading uses for the root.
            var treeRelationList = _db.Queryable<TreeRelation>().Where(t => t.TblName == tableName && t.ParentId == parentId).OrderBy(t => t.Sort).ToList();
            List<dynamic> nameList = new List<dynamic>();
            // Skipping the name query on an empty level avoids building "id in ()", which SQL
            // Server would reject.
            if (treeRelationList.Count > 0)
            {
                var idList = string.Join(",", treeRelationList.Select(t => t.TblId).ToList());
                // idList is made of TblId integers, so the IN text holds only numbers and commas.
                // Each result is a dynamic object exposing Id and CName.
                nameList = _db.Queryable<object>().AS(tableName).Where("id in (" + idList + ")").Select("Id,CName").ToList();
            }

            var returnList = new List<GetTreeModelsResponse>();

            foreach (var item in treeRelationList)
            {
                GetTreeModelsResponse getTreeModels = new GetTreeModelsResponse();
                getTreeModels.TreeId = item.Id;
                getTreeModels.ParentId = item.ParentId;
                getTreeModels.TableName = item.TblName;
                getTreeModels.Sort = item.Sort;
                getTreeModels.TableId = item.TblId;
                // A relation whose TblId has no row in tableName gets an empty name instead of
                // null.
                getTreeModels.Name = nameList.Where(t => t.Id == item.TblId).Select(t => t.CName).FirstOrDefault() ?? "";

                // The child test repeats the table-name condition, so a child must belong to the
                // same table as its parent to count.
                getTreeModels.HaveChildren = _db.Queryable<TreeRelation>().Any(t => t.ParentId == item.Id && t.TblName == item.TblName);
                returnList.Add(getTreeModels);
            }
            return returnList;
        }

        /// <summary>
        /// level limits how many levels are expanded. 0 means 999, in effect the whole tree.
        /// Everything is loaded into memory first, so recursion makes no further queries.
        /// </summary>
        public async Task<List<GetTreeModelsResponse>> AllTreeLoading(string tableName, int level, int parentId = 0)
        {
            CheckTableName(tableName);
            // Loads every relation row and every Id/CName row of the table at once. Memory use
            // grows with table size, not with the requested depth.
            var treeRelationList = await _db.Queryable<TreeRelation>().Where(t => t.TblName == tableName).ToListAsync();
            var nameList = await _db.Queryable<object>().AS(tableName).Select("Id,CName").ToListAsync();

            // Depth 0 is mapped to 999 so that the "currentLevel < level" test in
            // AllTreeGetChildren never stops expansion on real data.
            if (level == 0)
            {
                return await AllTreeGetChildren(treeRelationList, nameList, tableName, parentId, 999);
            }

            return await AllTreeGetChildren(treeRelationList, nameList, tableName, parentId, level);

        }

        /// <summary>
        /// Builds children of parentId from the in-memory lists. currentLevel is the depth of the
        /// nodes being built. Each node still reports HaveChildren even when its children are not
        /// expanded.
        /// </summary>
        private async Task<List<GetTreeModelsResponse>> AllTreeGetChildren(List<TreeRelation> treeRelationList, List<dynamic> nameList, string tableName, int parentId, int level, int currentLevel = 0)
        {
            List<TreeRelation> childList = treeRelationList.Where(t => t.TblName == tableName && t.ParentId == parentId).OrderBy(t => t.Sort).ToList();

            var returnList = new List<GetTreeModelsResponse>();
            // The depth only increases when this level has nodes. For level 1, the root call sets
            // currentLevel to 1, and 1 < 1 is false, so only the top level is returned. For level
            // 2, one more level is expanded.
            if (childList.Count > 0)
            {
                currentLevel++;
            }
            foreach (var item in childList)
            {

                GetTreeModelsResponse getTreeModels = new GetTreeModelsResponse();
                getTreeModels.TreeId = item.Id;
                getTreeModels.ParentId = item.ParentId;
                getTreeModels.TableName = item.TblName;
                getTreeModels.Sort = item.Sort;
                getTreeModels.TableId = item.TblId;
                // Unlike LazyTreeLoading, a missing name stays null here.
                getTreeModels.Name = nameList.Where(t => t.Id == item.TblId).Select(t => t.CName).FirstOrDefault();
                getTreeModels.HaveChildren = treeRelationList.Any(t => t.ParentId == item.Id && t.TblName == item.TblName);

                // currentLevel is passed by value, so siblings all recurse from the same depth and
                // one branch cannot affect another.
                if (currentLevel < level)
                {
                    getTreeModels.Children = await AllTreeGetChildren(treeRelationList, nameList, tableName, item.Id, level, currentLevel);
                }
                returnList.Add(getTreeModels);
            }

            return returnList;
        }

        /// <summary>
        /// Lists the symptoms linked to one disease or syndrome. Symptoms whose SymType is y or c
        /// are moved behind the rest while relative order is kept. Any other tableName, compared
        /// case-insensitively, throws.
        /// </summary>
        public List<Base_RecordGrid> GetSymList(string tableName, int tableId)
        {
            List<Base_RecordGrid> returnList = new List<Base_RecordGrid>();
            List<Base_RecordGrid> percentageYList = new List<Base_RecordGrid>();

            if (tableName.ToLower() == "ill")
            {
                if (!_db.Queryable<Ill>().Any(t => t.Id == tableId))
                {
                    throw new ArgumentException("疾病不存在！参数异常！", nameof(tableId));
                }

                // Symptoms of a disease are ranked by Percentage / OrValue, highest first. For
                // example 60/2 = 30 ranks above 40/1 = 40 only if reversed, so 40/1 comes first.
                var symList = _db.Queryable<Sym, SymToIll>((s, t) => s.Id == t.SymId).Where((s, t) => t.IllId == tableId)
                    .OrderBy((s, t) => t.Percentage / t.OrValue, OrderByType.Desc)
                    .Select((s, t) => new Com_RecordGridSym() { Id = s.Id, Name = s.CName, SymType = s.SymType, TableName = "sym" }).ToList();

                foreach (var item in symList)
                {
                    item.AutoType = 2;
                    item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);

                    // For diseases only, an exact SymType of "y" or "c", in either case, is moved
                    // to the end. A value like "yc" stays in front.
                    if (item.SymType.ToLower() == "y" || item.SymType.ToLower() == "c")
                    {
                        percentageYList.Add(item);
                    }
                    else
                    {
                        returnList.Add(item);
                    }
                }

                // Appending the held-back list gives all other symptoms first, each group in query
                // order.
                returnList.AddRange(percentageYList);

                return returnList;
            }

            if (tableName.ToLower() == "syn")
            {
                if (!_db.Queryable<Syn>().Any(t => t.Id == tableId))
                {
                    throw new ArgumentException("证候不存在！参数异常！", nameof(tableId));
                }

                // Syndrome symptoms have no ORDER BY, so their order is whatever the database
                // returns.
                var symList = _db.Queryable<Sym, SymToSyn>((s, t) => s.Id == t.SymId).Where((s, t) => t.SynId == tableId)
                    .Select((s, t) => new Com_RecordGridSym() { Id = s.Id, Name = s.CName, SymType = s.SymType, TableName = "sym" }).ToList();

                foreach (var item in symList)
                {
                    item.AutoType = 2;
                    item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                    // For syndromes the test is Contains, so "yc", "cx" or any SymType holding y
                    // or c is moved to the end.
                    if (item.SymType.ToLower().Contains("y") || item.SymType.ToLower().Contains("c"))
                    {
                        percentageYList.Add(item);
                    }
                    else
                    {
                        returnList.Add(item);
                    }
                }

                returnList.AddRange(percentageYList);

                return returnList;
            }

            // Reached for any name other than ill or syn, in any case.
            throw new ArgumentException("只能为 ill或syn", nameof(tableName));
        }

        /// <summary>
        /// Reports whether Extended_InterpretationDetails has a row for this table name and id. The
        /// first call loads the whole table into the cache, and later calls only search the cached
        /// list. Table names are compared with exact case.
        /// </summary>
        public bool ExitsEvidenced(string tableName, int tableId)
        {
            List<Extended_InterpretationDetails> list;
            // Because there is no expiry, rows added to the table after the first load are not
            // seen by this instance.
            if (_cache.TryGetValue("Extended_InterpretationDetails", out list))
            {
                return list.Any(t => t.TableName == tableName && t.TableId == tableId);
            }
            else
            {
                // Two concurrent first calls can both load the table; the later Set simply
                // replaces the earlier list.
                list = _db.Queryable<Extended_InterpretationDetails>().ToList();
                _cache.Set("Extended_InterpretationDetails", list, _memoryCacheEntryOptions);
                return list.Any(t => t.TableName == tableName && t.TableId == tableId);
            }
        }

        /// <summary>
        /// Scores every disease linked to at least one selected symptom from the cached links. It
        /// drops weak scores and single-hit matches on the listed ids, keeps departments allowed by
        /// FilterDep, sorts, and flags evidence. PatientType is passed to FilterDep as its Sex
        /// filter.
        /// </summary>
        public AnalyzeProResult AnalyzePro_IllLst(int PatientType, List<int> symIdList, int studioId = 2, int OutPreLmt = 10, int SortType = 0)
        {
            // A disease matched through exactly one symptom from this list is dropped below.
            // CheckSymList uses the same list to reject a request made only of such a symptom.
            var qbIdList = new List<int> { 3, 2530, 4, 101, 350, 655, 5807, 2210, 926, 205, 351, 567 };

            AnalyzeProResult analyzeProResult = new AnalyzeProResult();
            List<InferResult> returnList = new List<InferResult>();

            var illList = _cache.Get<List<Ill>>("ill");
            var symToIllList = _cache.Get<List<SymToIll>>("symtoill");
            var classificationList = _cache.Get<List<Table_Classification>>("table_Classification");

            // Only links whose SymId was selected take part, so a disease with no selected symptom
            // never appears. Duplicate ids in symIdList do not duplicate links.
            var result = symToIllList.Where(t => symIdList.Contains(t.SymId)).ToList();

            foreach (var item in result.GroupBy(t => t.IllId))
            {
                InferResult inferResult = new InferResult();

                var illId = item.Key;
                // The first classification row for the disease supplies DepartmentId. With no row
                // it is 0, which FilterDep keeps only if 0 is a configured department.
                if (!classificationList.Any(t => t.TableName == "ill" && t.TableId == item.Key))
                {
                    inferResult.DepartmentId = 0;
                }
                else
                {
                    inferResult.DepartmentId = classificationList.Where(t => t.TableName == "ill" && t.TableId == item.Key).First().ClassificationId;
                }

                inferResult.Id = illId;
                // Every linked IllId is expected to exist in the cached ill list; First throws
                // otherwise.
                var illObj = illList.Where(t => t.Id == item.Key).First();
                // An empty ICD gives just the name. Any other ICD is appended in brackets, for
                // example "Name [A01]".
                inferResult.Name = illObj.CName + (illObj.ICD != "" ? " [" + illObj.ICD + "]" : "");
                inferResult.TWType = illObj.TWType;

                var symIllList = result.Where(t => t.IllId == illId).ToList();
                // Links are grouped by Y. Inside each group a running counter limits how many
                // links contribute, based on each link's own OrValue.
                var yGroups = symIllList.GroupBy(t => t.Y);
                double experientialvalues = 0;
                foreach (var yGroup in yGroups)
                {
                    var ySymToIlls = symIllList.Where(t => t.Y == yGroup.Key).ToList();
                    var yOrValue = 0;
                    // The counter counts links in list order. A link adds Percentage / OrValue
                    // only while the counter is at most its OrValue. With links (40, OrValue 1)
                    // then (30, OrValue 2), the first adds 40 at count 1 and the second adds 15 at
                    // count 2, giving 55. An OrValue of 0 or less never adds, so no division by
                    // zero occurs.
                    foreach (var symToIll in ySymToIlls)
                    {
                        yOrValue++;
                        if (yOrValue <= symToIll.OrValue)
                        {
                            experientialvalues += symToIll.Percentage * (1.0 / symToIll.OrValue);
                        }
                    }
                }
                // The score is capped at 99 before rounding, so the percentage never exceeds 99.
                if (experientialvalues > 99)
                {
                    experientialvalues = 99;
                }

                // Rounds halves upward in size, so 54.5 becomes 55. Count is the number of matched
                // links, not of distinct Y groups.
                inferResult.Percentage = (int)Math.Round(experientialvalues, MidpointRounding.AwayFromZero);
                inferResult.Count = symIllList.Count;

                // Scores below OutPreLmt, 10 by default, are discarded before any department
                // filtering.
                if (inferResult.Percentage >= OutPreLmt)
                {
                    // Intersecting the disease's symptoms with the request gives the selected
                    // symptoms that matched it. When Count is 1 and that single match is in
                    // qbIdList, the disease is not reported.
                    var qIdList = _cache.Get<List<SymToIll>>("symtoill").Where(t => t.IllId == inferResult.Id).Select(t => t.SymId).ToList().Intersect(symIdList).ToList();

                    if (!(inferResult.Count == 1 && qIdList.Any(t => qbIdList.Contains(t))))
                    {
                        returnList.Add(inferResult);
                    }
                }
            }

            // Department filtering switches databases, so it runs after all cache-based scoring.
            returnList = FilterDep(PatientType, returnList, studioId);

            // SortType 0 orders by score then match count. Any other value orders by count then
            // score, both descending.
            if (SortType == 0)
            {
                returnList = returnList.OrderByDescending(t => t.Percentage).ThenByDescending(t => t.Count).ToList();
            }
            else
            {
                returnList = returnList.OrderByDescending(t => t.Count).ThenByDescending(t => t.Percentage).ToList();
            }

            // TableName is set before the evidence check because ExitsEvidenced matches on it.
            foreach (var item in returnList)
            {
                item.TableName = "ill";
                item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
            }
            analyzeProResult.OriginalResult = returnList;

            return analyzeProResult;
        }

        /// <summary>
        /// Mirrors AnalyzePro_IllLst for syndromes. It has no department lookup and no FilterDep,
        /// so PatientType is not used in this method.
        /// </summary>
        public AnalyzeProResult AnalyzePro_SynLst(int PatientType, List<int> symIdList, int OutPreLmt = 10, int SortType = 0)
        {
            var qbIdList = new List<int> { 3, 2530, 4, 101, 350, 655, 5807, 2210, 926, 205, 351, 567 };

            AnalyzeProResult analyzeProResult = new AnalyzeProResult();
            List<InferResult> returnList = new List<InferResult>();

            var synList = _cache.Get<List<Syn>>("syn");
            var symToSynList = _cache.Get<List<SymToSyn>>("symtosyn");

            var result = symToSynList.Where(t => symIdList.Contains(t.SymId)).ToList();

            foreach (var item in result.GroupBy(t => t.SynId))
            {
                InferResult inferResult = new InferResult();

                var synId = item.Key;
                // Syndromes have no department, so DepartmentId is always 0.
                inferResult.DepartmentId = 0;
                inferResult.Id = synId;
                // Each linked SynId must exist in the cached syndrome list, or First throws. The
                // name gets no ICD suffix.
                var synObj = synList.Where(t => t.Id == item.Key).First();
                inferResult.Name = synObj.CName;

                var symSynList = result.Where(t => t.SynId == synId).ToList();
                // Uses the same Y-group and OrValue counting as the disease score. Two links in
                // one Y group with OrValue 1 add only the first link's Percentage.
                var yGroups = symSynList.GroupBy(t => t.Y);
                double experientialvalues = 0;
                foreach (var yGroup in yGroups)
                {
                    var ySymToSyns = symSynList.Where(t => t.Y == yGroup.Key).ToList();
                    var yOrValue = 0;
                    foreach (var symToSyn in ySymToSyns)
                    {
                        yOrValue++;
                        if (yOrValue <= symToSyn.OrValue)
                        {
                            experientialvalues += symToSyn.Percentage * (1.0 / symToSyn.OrValue);
                        }
                    }
                }
                if (experientialvalues > 99)
                {
                    experientialvalues = 99;
                }

                inferResult.Percentage = (int)Math.Round(experientialvalues, MidpointRounding.AwayFromZero);
                inferResult.Count = symSynList.Count;

                // The same OutPreLmt cut and single-listed-symptom exclusion as for diseases.
                if (inferResult.Percentage >= OutPreLmt)
                {
                    var qIdList = _cache.Get<List<SymToSyn>>("symtosyn").Where(t => t.SynId == inferResult.Id).Select(t => t.SymId).ToList().Intersect(symIdList).ToList();
                    if (!(inferResult.Count == 1 && qIdList.Any(t => qbIdList.Contains(t))))
                    {
                        returnList.Add(inferResult);
                    }
                }
            }

            // The sort order matches AnalyzePro_IllLst.
            if (SortType == 0)
            {
                returnList = returnList.OrderByDescending(t => t.Percentage).ThenByDescending(t => t.Count).ToList();
            }
            else
            {
                returnList = returnList.OrderByDescending(t => t.Count).ThenByDescending(t => t.Percentage).ToList();
            }
            foreach (var item in returnList)
            {
                item.TableName = "syn";
                item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
            }
            analyzeProResult.OriginalResult = returnList;

            return analyzeProResult;
        }

        /// <summary>
        /// 科室过滤
        /// </summary>
        /// <returns></returns>
        private List<InferResult> FilterDep(int patientType, List<InferResult> result, int studioId)
        {
            // FilterDep switches to the cds database for its config table and must switch back,
            // because every other query in this service expects Zalvirio_BaseData to be current.
            _db.ChangeDatabase("cds");
            // Studio_DepartmentConfig lists the departments allowed for a studio and Sex value.
            // AnalyzePro_IllLst passes the studio, 2 by default, and the patient type as Sex.
            var depList = _db.Queryable<Studio_DepartmentConfig>().Where(t => t.StudioId == studioId && t.Sex == patientType).ToList();

            // When the studio has no rows for that Sex, studio 1's configuration is used instead.
            // If that is also empty, every result is removed below.
            if (depList == null || depList.Count == 0)
            {
                depList = _db.Queryable<Studio_DepartmentConfig>().Where(t => t.StudioId == 1 && t.Sex == patientType).ToList();
            }

            // Collected before switching back, because the list is used after the database
            // changes.
            var depIdList = depList.Select(t => t.DepartmentId).ToList();

            _db.ChangeDatabase("Zalvirio_BaseData");

            // A result survives only if its DepartmentId appears in the configuration, including
            // the 0 given to unclassified diseases.
            return result.Where(t => depIdList.Contains(t.DepartmentId)).ToList();
        }

        /// <summary>
        /// Rejects a request whose only symptom is one of the listed ids. It also requires at least
        /// one selected symptom with DerivedType 1, so an empty list always throws here.
        /// </summary>
        private void CheckSymList(List<int> symIdList)
        {
            var qbIdList = new List<int> { 3, 2530, 4, 101, 350, 655, 5807, 2210, 926, 205, 351, 567 };

            // Count <= 1 with Any means exactly one id. Two ids where one is listed pass this
            // check.
            if (symIdList.Count <= 1 && symIdList.Any(t => qbIdList.Contains(t)))
            {
                throw new ArgumentException("参数错误，只有起病不能作为要素推导条件！", nameof(symIdList));
            }

            // This is a database query, so it runs before any scoring, and AnalyzePro fails fast
            // on invalid input.
            if (!_db.Queryable<Sym>().Any(t => symIdList.Contains(t.Id) && (t.DerivedType == 1)))
            {
                throw new ArgumentException("参数错误，必须有一个主词！", nameof(symIdList));
            }
        }

        /// <summary>
        /// 检索引擎
        /// </summary>
        /// <param name="analyzeProModels"></param>
        /// <returns></returns>
        public async Task<IInferResultResponse> AnalyzePro(AnalyzeProModels analyzeProModels)
        {
            // Validation runs first. The method then parses age, scores, filters, splits by
            // negative symptoms, trims to CountLmt, and picks the response type by
            // IsNegativeInfer.
            CheckSymList(analyzeProModels.SymIdList);

            var age = analyzeProModels.Age;
            int totalAgeValue = 0;

            // Age text is parsed by its unit characters 岁 (years), 月 (months) and 天 (days). The
            // scale is 300 per year and 30 per month. "3岁2月5天" gives 3*300 + 2*30 + 5 = 965. Text
            // with none of the units leaves the value at 0.
            if (age.Contains("岁") && age.Contains("月") && age.Contains("天"))
            {
                // Each number is the text between the previous unit character and the next.
                // Non-numeric text makes int.Parse throw.
                var year = int.Parse(age.Substring(0, age.IndexOf("岁")));
                var month = int.Parse(age.Substring(age.IndexOf("岁") + 1, age.IndexOf("月") - age.IndexOf("岁") - 1));
                var day = int.Parse(age.Substring(age.IndexOf("月") + 1, age.IndexOf("天") - age.IndexOf("月") - 1));
                totalAgeValue = year * 300 + month * 30 + day;
            }
            else if (age.Contains("岁") && age.Contains("月"))
            {
                var year = int.Parse(age.Substring(0, age.IndexOf("岁")));
                var month = int.Parse(age.Substring(age.IndexOf("岁") + 1, age.IndexOf("月") - age.IndexOf("岁") - 1));
                totalAgeValue = year * 300 + month * 30;
            }
            else if (age.Contains("月") && age.Contains("天"))
            {
                // With no 岁, IndexOf returns -1, so the month starts at index 0 and its length
                // equals the index of 月. "2月5天" gives 2*30 + 5 = 65.
                var month = int.Parse(age.Substring(age.IndexOf("岁") + 1, age.IndexOf("月") - age.IndexOf("岁") - 1));
                var day = int.Parse(age.Substring(age.IndexOf("月") + 1, age.IndexOf("天") - age.IndexOf("月") - 1));
                totalAgeValue = month * 30 + day;
            }
            else if (age.Contains("岁") && !age.Contains("月") && !age.Contains("天"))
            {
                // Only years, for example "14岁" is 4200.
                totalAgeValue = int.Parse(age.Substring(0, age.IndexOf("岁"))) * 300;
            }
            else if (!age.Contains("岁") && age.Contains("月") && !age.Contains("天"))
            {
                // Only months, "6月" is 180.
                totalAgeValue = int.Parse(age.Substring(0, age.IndexOf("月"))) * 30;
            }
            else if (!age.Contains("岁") && !age.Contains("月") && age.Contains("天"))
            {
                // Only days, "20天" is 20.
                totalAgeValue = int.Parse(age.Substring(0, age.IndexOf("天")));
            }

            // Patients under 4200 units are treated as Sex 3 from here on, which changes
            // FilterDep and ScreenIll; the sexFlag chosen below keeps the patient's own sex.
            var sex = analyzeProModels.Sex;
            if (totalAgeValue < 4200)
            {
                analyzeProModels.Sex = 3;
            }

            AnalyzeProResult synInferResult = new AnalyzeProResult();
            AnalyzeProResult illInferResult;

            // userType is the possibly replaced Sex, so it is 3 for young patients, and FilterDep
            // then looks up Sex 3 rows.
            var userType = analyzeProModels.Sex;

            // Route 3 scores both kinds with the patient type. Route 1 scores diseases only and
            // leaves the syndrome result new. Any other route scores diseases with a fixed type of
            // 4 and syndromes with the patient type.
            if (analyzeProModels.Route == 3)
            {
                synInferResult = AnalyzePro_SynLst(userType, analyzeProModels.SymIdList);
                illInferResult = AnalyzePro_IllLst(userType, analyzeProModels.SymIdList);
            }
            else if (analyzeProModels.Route == 1)
            {
                illInferResult = AnalyzePro_IllLst(userType, analyzeProModels.SymIdList);
            }
            else
            {
                // Type 4 reaches FilterDep as the Sex filter, so these diseases are filtered by
                // the Sex-4 department rows whatever the patient's sex.
                illInferResult = AnalyzePro_IllLst(4, analyzeProModels.SymIdList);
                synInferResult = AnalyzePro_SynLst(userType, analyzeProModels.SymIdList);
            }

            // sexFlag selects which Shield_Syn rows apply through markstr. An empty flag matches
            // only rows whose markstr is empty.
            string sexFlag = "";
            // Above 4200, the flag comes from Sex and pregnancy. At 4200 or below it comes from
            // the original sex. At exactly 4200, Sex is not replaced, but the second branch is
            // still taken.
            if (totalAgeValue > 4200)
            {
                if (analyzeProModels.Sex == 1)
                {
                    sexFlag = "1";
                }
                if (analyzeProModels.Sex == 2 && analyzeProModels.IsPregnant == false)
                {
                    sexFlag = "3";
                }
                if (analyzeProModels.Sex == 2 && analyzeProModels.IsPregnant == true)
                {
                    sexFlag = "2";
                }
            }
            else
            {
                // The original sex is used here because Sex has already been set to 3 for these
                // patients.
                if (sex == 1)
                {
                    sexFlag = "4";
                }
                if (sex == 2)
                {
                    sexFlag = "5";
                }
            }

            #region 过滤疾病
            // Disease screening runs only on a non-empty list. It changes OriginalResult in place.
            if (illInferResult.OriginalResult.Count > 0)
            {
                ScreenIll(illInferResult.OriginalResult, analyzeProModels, totalAgeValue);
                ScreenIllBySym(illInferResult.OriginalResult, analyzeProModels);
            }

            if (synInferResult.OriginalResult.Count > 0)
            {
                // Removes syndromes shielded for this sex flag. KEY_NO is compared with syndrome
                // ids.
                var shieldSynId = _db.Queryable<Shield_Syn>().Where(t => t.markstr == sexFlag).Select(t => t.KEY_NO).ToList();

                var removeList = synInferResult.OriginalResult.Where(t => shieldSynId.Contains(t.Id)).ToList();
                synInferResult.OriginalResult.RemoveAll(t => removeList.Contains(t));
            }

            #endregion

            // Shield rows triggered by any selected symptom, with case-insensitive table names.
            // ScreenIllBySym already removed exact-case "ill" matches, so this pass adds the
            // case-insensitive cases and the syndrome side.
            var symShieldIll = _db.Queryable<Shield_table>().Where(t => analyzeProModels.SymIdList.Contains(t.appear_key) && t.appear_tab.ToLower() == "sym").ToList();
            if (symShieldIll.Count > 0)
            {
                var shieldIllId = symShieldIll.Where(t => t.Shield_tab.ToLower() == "ill").Select(t => t.Shield_key).ToList();
                var removeList = illInferResult.OriginalResult.Where(t => shieldIllId.Contains(t.Id)).ToList();
                illInferResult.OriginalResult.RemoveAll(t => removeList.Contains(t));

                var shieldSynId = symShieldIll.Where(t => t.Shield_tab.ToLower() == "syn").Select(t => t.Shield_key).ToList();
                if (shieldSynId.Count > 0)
                {
                    removeList = synInferResult.OriginalResult.Where(t => shieldSynId.Contains(t.Id)).ToList();
                    synInferResult.OriginalResult.RemoveAll(t => removeList.Contains(t));
                }
            }

            // Danger diseases are taken from the screened list in its sorted order, before
            // negative reordering. They are trimmed separately by CountLmt, so they may include
            // diseases later cut from IllResult.
            List<InferResult> dangerList = new List<InferResult>();
            if (illInferResult.OriginalResult.Count > 0)
            {
                var resultIdList = illInferResult.OriginalResult.Select(t => t.Id).ToList();
                // Only ids already in the results are queried, so dangerList is always a subset of
                // the remaining diseases.
                var dangerIllIdList = _db.Queryable<DangerIll>().Where(t => resultIdList.Contains(t.Key_no)).Select(t => t.Key_no).ToList();
                dangerList = illInferResult.OriginalResult.Where(t => dangerIllIdList.Contains(t.Id)).ToList();
            }

            // Selected symptoms whose SymType contains C are returned as CheckSymList. Every other
            // selected id goes to NoCheckSymList.
            var checkSymList = _db.Queryable<Sym>().Where(t => t.SymType.Contains("C") && analyzeProModels.SymIdList.Contains(t.Id))
                .Select(t => new Com_RecordGridSym()
                {
                    Id = t.Id,
                    Name = t.CName,
                    SymType = t.SymType
                }).ToList();

            var checksymIdList = checkSymList.Select(t => t.Id).ToList();
            // Ids that match no symptom row still land in this id list but produce no row in the
            // following query.
            var nochecksymIdList = analyzeProModels.SymIdList.Where(t => !checksymIdList.Contains(t)).ToList();

            var noChecksymList = _db.Queryable<Sym>().Where(t => nochecksymIdList.Contains(t.Id))
                .Select(t => new Com_RecordGridSym()
                {
                    Id = t.Id,
                    Name = t.CName,
                    SymType = t.SymType
                }).ToList();

            // Names the negative, absent symptoms for the response. noSymList is only added to the
            // negative-inference response.
            var noSymList = _db.Queryable<Sym>().Where(t => analyzeProModels.NoSymIdList.Contains(t.Id))
                .Select(t => new Com_RecordGridSym()
                {
                    Id = t.Id,
                    Name = t.CName,
                    SymType = t.SymType
                }).ToList();

            var postiveResult = new List<InferResult>();
            var negativeResult = new List<InferResult>();
            var otherResult = new List<InferResult>();

            //反向有结果才跑反向
            if (analyzeProModels.IsNegativeInfer && analyzeProModels.NoSymIdList != null && analyzeProModels.NoSymIdList.Count > 0)
            {
                // Loads the whole SymToIll table and filters in memory. The resulting list holds
                // every disease linked to any absent symptom.
                var negativeList = _db.Queryable<SymToIll>().ToList().Where(t => analyzeProModels.NoSymIdList.Contains(t.SymId)).Select(t => t.IllId).ToList();

                // Walks the sorted diseases. The first five not linked to an absent symptom become
                // positive, and the first five linked to one become negative with CheckedType 4.
                // The rest keep their flag in otherResult.
                for (int i = 0; i < illInferResult.OriginalResult.Count; i++)
                {
                    var item = illInferResult.OriginalResult[i];
                    // Once five negatives are taken, later negatives fall to the else branch,
                    // where they are still flagged negative.
                    if (negativeList.Contains(item.Id) && negativeResult.Count < 5)
                    {
                        item.IsPostive = false;
                        item.CheckedType = 4;
                        item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                        negativeResult.Add(item);
                    }
                    else if (!(negativeList.Contains(item.Id)) && postiveResult.Count < 5)
                    {
                        item.IsPostive = true;
                        item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                        postiveResult.Add(item);
                    }
                    else
                    {
                        // Overflow items get the same positive or negative flag as in the first
                        // two branches, so the split changes only their order.
                        item.IsPostive = !negativeList.Contains(item.Id);
                        if (item.IsPostive == false)
                        {
                            item.CheckedType = 4;
                        }
                        item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                        otherResult.Add(item);
                    }
                }

                // New order: up to five positives, up to five negatives, then all remaining items,
                // each group keeping score order.
                illInferResult.OriginalResult = new List<InferResult>();
                illInferResult.OriginalResult.AddRange(postiveResult);
                illInferResult.OriginalResult.AddRange(negativeResult);
                illInferResult.OriginalResult.AddRange(otherResult);
            }

            var conflictIllList = new List<InferResult>();

            //冲突疾病
            if (analyzeProModels.IsNegativeInfer && analyzeProModels.CheckIllIdList.Count > 0)
            {
                // Diseases in CheckIllIdList that share a link with any absent symptom are
                // conflicts. Only those still present in the current results are reported.
                var symToIllList = _db.Queryable<SymToIll>().Where(t => analyzeProModels.CheckIllIdList.Contains(t.IllId)).ToList();
                var conflictIdList = symToIllList.Where(t => analyzeProModels.NoSymIdList.Contains(t.SymId)).Select(t => t.IllId).ToList();
                conflictIllList = illInferResult.OriginalResult.Where(t => conflictIdList.Contains(t.Id)).ToList();
            }

            var countLmt = analyzeProModels.CountLmt;
            // CountLmt trims both lists after all filtering and reordering. A value of 0 or less
            // returns empty lists.
            illInferResult.OriginalResult = illInferResult.OriginalResult.Take(countLmt).ToList();
            synInferResult.OriginalResult = synInferResult.OriginalResult.Take(countLmt).ToList();
            dangerList = dangerList.Take(countLmt).ToList();

            // The negative-inference response also carries conflict diseases and the
            // absent-symptom names. The plain response carries neither.
            if (analyzeProModels.IsNegativeInfer)
            {
                var reObj = new InferNegativeIllResponse { IllResult = illInferResult, SynResult = synInferResult };

                reObj.CheckSymList.AddRange(checkSymList);
                reObj.NoCheckSymList.AddRange(noChecksymList);
                reObj.DangerResult = dangerList;
                reObj.ConflictIllList = conflictIllList;
                reObj.NoSymList.AddRange(noSymList);

                return await Task.FromResult(reObj);
            }

            InferIllOrSynResponse reObj1 = new InferIllOrSynResponse { IllResult = illInferResult, SynResult = synInferResult };

            reObj1.CheckSymList.AddRange(checkSymList);
            reObj1.NoCheckSymList.AddRange(noChecksymList);

            reObj1.DangerResult = dangerList;

            return await Task.FromResult(reObj1);
        }

        /// <summary>
        /// 根据年龄、性别、科室过滤疾病
        /// </summary>
        /// <param name="originalResult"></param>
        /// <param name="analyzeProModels"></param>
        /// <param name="totalAgeValue"></param>
        private void ScreenIll(List<InferResult> originalResult, AnalyzeProModels analyzeProModels, int totalAgeValue)
        {
            #region 过滤疾病
            // Collects disease ids to remove. Duplicates are harmless because the list is only
            // used with Contains at the end.
            var ageAndSexList = new List<int>();

            // Every disease in Shield_Ill is removed regardless of patient data.
            var shieldIllList = _db.Queryable<Shield_Ill>().Select(t => t.KEY_NO).ToList();
            ageAndSexList.AddRange(shieldIllList);

            //查询保胎疾病
            var woman = _db.Queryable<Shield_Woman>().ToList();

            // For non-pregnant patients on routes 2 or 3, results in department 9035 and
            // Shield_Woman rows with mark 1 are removed.
            if (!analyzeProModels.IsPregnant)
            {
                //非保胎-新开女性/生育
                if (analyzeProModels.Route == 2 || analyzeProModels.Route == 3)
                {
                    // The department ids here are read from the results themselves, so only
                    // diseases already present are added.
                    var womanIllIdList = originalResult.Where(t => t.DepartmentId == 9035).Select(t => t.Id).ToList();
                    ageAndSexList.AddRange(womanIllIdList);

                    var womanIlls = woman.Where(t => t.mark == 1).Select(t => t.KEY_NO).ToList();
                    ageAndSexList.AddRange(womanIlls);
                }
            }

            //排除保胎疾病
            if (analyzeProModels.IsPregnant)
            {
                // For pregnant patients on routes 2 or 3, department 3414 results are removed
                // except the ids in noFilterIdList. Shield_Woman rows with mark 2 are removed as
                // well.
                if (analyzeProModels.Route == 2 || analyzeProModels.Route == 3)
                {
                    List<int> noFilterIdList = new List<int> { 690, 691, 1603, 3253, 6021, 6391, 6398, 6399, 8791, 8792, 8961 };
                    var womanIllIdList = originalResult.Where(t => t.DepartmentId == 3414 && !noFilterIdList.Contains(t.Id)).Select(t => t.Id).ToList();
                    ageAndSexList.AddRange(womanIllIdList);

                    var womanIlls = woman.Where(t => t.mark == 2).Select(t => t.KEY_NO).ToList();
                    ageAndSexList.AddRange(womanIlls);
                }
            }
            else
            {
                // Runs for every non-pregnant patient on any route, so routes 2 and 3 add the mark
                // 1 ids twice.
                var womanIlls = woman.Where(t => t.mark == 1).Select(t => t.KEY_NO).ToList();
                ageAndSexList.AddRange(womanIlls);
            }

            // Route 2 removes more departments by Sex. Sex 3, which includes every patient under
            // 4200, removes 3414, 9025 and 6387; Sex 2 removes 6387 and 6249; any other value
            // removes 3414, 9025 and 6249.
            if (analyzeProModels.Route == 2)
            {
                if (analyzeProModels.Sex == 3)
                {
                    var filterIdList = new List<int> { 3414, 9025, 6387 };
                    var removeIdList = originalResult.Where(t => filterIdList.Contains(t.DepartmentId)).Select(t => t.Id).ToList();
                    ageAndSexList.AddRange(removeIdList);
                }
                else if (analyzeProModels.Sex == 2)
                {
                    var filterIdList = new List<int> { 6387, 6249 };
                    var removeIdList = originalResult.Where(t => filterIdList.Contains(t.DepartmentId)).Select(t => t.Id).ToList();
                    ageAndSexList.AddRange(removeIdList);
                }
                else
                {
                    var filterIdList = new List<int> { 3414, 9025, 6249 };
                    var removeIdList = originalResult.Where(t => filterIdList.Contains(t.DepartmentId)).Select(t => t.Id).ToList();
                    ageAndSexList.AddRange(removeIdList);
                }
            }

            // Sex 1 removes diseases with Gender 2, and Sex 2 removes Gender 1. Any other Sex,
            // including 3, compares Gender with -1.
            int filterSex = -1;
            if (analyzeProModels.Sex == 1)
            {
                filterSex = 2;
            }
            if (analyzeProModels.Sex == 2)
            {
                filterSex = 1;
            }

            // Uses the cached ill list, so Gender comes from the constructor snapshot.
            var illIdList = _cache.Get<List<Ill>>("ill").Where(t => t.Gender == filterSex).Select(t => t.Id).ToList();

            var removeList = originalResult.Where(t => illIdList.Contains(t.Id)).Select(t => t.Id).ToList();
            ageAndSexList.AddRange(removeList);

            // Each Shield_ageIll row gives a lower bound age and an upper bound ages, in the unit
            // named by company.
            var shieldAgeIllList = _db.Queryable<Shield_ageIll>().ToList();
            var shieldAgeIllIdList = shieldAgeIllList.Select(t => t.KEY_NO).ToList();

            var resultIdList = originalResult.Where(t => shieldAgeIllIdList.Contains(t.Id)).Select(t => t.Id).ToList();

            shieldAgeIllList.Where(t => resultIdList.Contains(t.KEY_NO)).ToList().ForEach(t =>
            {
                // For 岁 rows, bounds are scaled by 300 to match totalAgeValue. A row with age 18
                // removes the disease when the value is under 5400. A null bound makes that side's
                // test false, so it has no limit.
                if (t.company == "岁" && ((totalAgeValue < t.age * 300 && t.age != null) || (totalAgeValue > t.ages * 300 && t.ages != null)))
                {
                    ageAndSexList.Add(t.KEY_NO);
                }

                // For 天 rows, the bounds compare directly with the unit value. Rows with any other
                // company value never remove a disease.
                if (t.company == "天" && ((totalAgeValue < t.age && t.age != null) || (totalAgeValue > t.ages && t.ages != null)))
                {
                    ageAndSexList.Add(t.KEY_NO);
                }
            });

            //移除年龄性别不符疾病
            originalResult.RemoveAll(t => ageAndSexList.Contains(t.Id));

            #endregion
        }

        /// <summary>
        /// 屏蔽疾病
        /// </summary>
        /// <param name="originalResult"></param>
        /// <param name="analyzeProModels"></param>
        private void ScreenIllBySym(List<InferResult> originalResult, AnalyzeProModels analyzeProModels)
        {
            var shieldList = _db.Queryable<Shield_table>().ToList();
            // Matches appear_tab and Shield_tab with exact case. The whole Shield_table is loaded,
            // then filtered in memory.
            var shieldIdkeyList = shieldList.Where(t => t.appear_tab == "sym" && analyzeProModels.SymIdList.Contains(t.appear_key) && t.Shield_tab == "ill").Select(t => t.Shield_key).ToList();

            // Changes the caller's list in place, so AnalyzePro sees the removals without a return
            // value.
            originalResult.RemoveAll(t => shieldIdkeyList.Contains(t.Id));
        }

        /// <summary>
        /// Searches names in tableName, its Synonyms rows or pinyin. It shapes each hit by table
        /// type, removes duplicates, keeps the shortest names up to returnCount, and flags
        /// evidence. Disease hits also get the ICD appended.
        /// </summary>
        public List<Base_RecordGrid> GetWord(string tableName, string queryStr, bool isSynonym, int? isTopOrWop, int returnCount, bool isExternal)
        {
            CheckTableName(tableName);
            var returnList = new List<Base_RecordGrid>();
            // "ope" searches the top and wop tables through Synonyms. isTopOrWop 1 searches only
            // top, 2 only wop, and any other value, null included, searches both.
            if (tableName.ToLower() == "ope")
            {
                List<Com_RecordGridTop> topList = new List<Com_RecordGridTop>();
                List<Com_RecordGridWop> wopList = new List<Com_RecordGridWop>();
                if (isTopOrWop == 1)
                {
                    // Without synonyms, only rows marked IsSynonyms false match, by name,
                    // abbreviation or full pinyin alike.
                    topList = _db.Queryable<Top, Synonyms>((o, s) => o.Id == s.TblId && s.TblName.ToLower() == "top").Where((o, s) => (s.TblCName.Contains(queryStr) ||
                s.AbbrPY.Contains(queryStr) || s.AllPY.Contains(queryStr)) && (isSynonym || s.IsSynonyms == isSynonym)).Select((o, s) => new Com_RecordGridTop()
                {
                    Id = o.Id,
                    Name = s.TblCName,
                    TableName = "top",
                }).ToList();
                }
                else if (isTopOrWop == 2)
                {
                    wopList = _db.Queryable<Wop, Synonyms>((o, s) => o.Id == s.TblId && s.TblName.ToLower() == "wop").Where((o, s) => (s.TblCName.Contains(queryStr) ||
                         s.AbbrPY.Contains(queryStr) || s.AllPY.Contains(queryStr)) && (isSynonym || s.IsSynonyms == isSynonym)).Select((o, s) => new Com_RecordGridWop()
                         {
                             Id = o.Id,
                             Name = s.TblCName,
                             TableName = "wop",
                         }).ToList();
                }
                else
                {
                    wopList = _db.Queryable<Wop, Synonyms>((o, s) => o.Id == s.TblId && s.TblName.ToLower() == "wop").Where((o, s) => (s.TblCName.Contains(queryStr) ||
                         s.AbbrPY.Contains(queryStr) || s.AllPY.Contains(queryStr)) && (isSynonym || s.IsSynonyms == isSynonym)).Select((o, s) => new Com_RecordGridWop()
                         {
                             Id = o.Id,
                             Name = s.TblCName,
                             TableName = "wop",
                         }).ToList();

                    topList = _db.Queryable<Top, Synonyms>((o, s) => o.Id == s.TblId && s.TblName.ToLower() == "top").Where((o, s) => (s.TblCName.Contains(queryStr) ||
                         s.AbbrPY.Contains(queryStr) || s.AllPY.Contains(queryStr)) && (isSynonym || s.IsSynonyms == isSynonym)).Select((o, s) => new Com_RecordGridTop()
                         {
                             Id = o.Id,
                             Name = s.TblCName,
                             TableName = "top",
                         }).ToList();
                }

                // Wop hits come before top hits. TotalResultComparer decides which duplicates are
                // dropped.
                List<Base_RecordGrid> recordList = new List<Base_RecordGrid>();
                recordList.AddRange(wopList);
                recordList.AddRange(topList);
                returnList = recordList.Distinct(new TotalResultComparer()).ToList();
            }
            else
            {
                // The three LIKE conditions are joined with Or, so a hit on the table name, the
                // synonym name or the abbreviation is enough. Full pinyin is selected but not
                // searched here.
                var conList = new List<IConditionalModel>();
                conList.Add(new ConditionalCollections()//添加第二个条件
                {
                    ConditionalList = new List<KeyValuePair<WhereType, SqlSugar.ConditionalModel>>()
                        {
                            new KeyValuePair<WhereType, ConditionalModel>(WhereType.Or, new ConditionalModel(){  FieldName = "t.Cname", ConditionalType = ConditionalType.Like, FieldValue =queryStr }),
                            new KeyValuePair<WhereType, ConditionalModel>( WhereType.Or,new ConditionalModel(){  FieldName = "s.TblCName", ConditionalType = ConditionalType.Like, FieldValue =queryStr }),
                            new KeyValuePair<WhereType, ConditionalModel>(WhereType.Or, new ConditionalModel(){  FieldName = "s.abbrpy", ConditionalType = ConditionalType.Like, FieldValue =queryStr })
                        }
                });

                // tableName is placed in the join text after CheckTableName has limited its
                // characters. It is compared as given, not lowercased.
                string joinWhere = "t.Id=s.tblid and s.tblname='" + tableName + "'";

                // Without synonyms, the join admits only Synonyms rows with IsSynonyms 0.
                if (!isSynonym)
                {
                    joinWhere += " and s.IsSynonyms = 0 ";
                }

                // sym and ill rows also return SymType or TWType for the typed result classes.
                var selectColumns = "t.Id,t.Cname as  Name,s.Abbrpy,s.Allpy";
                if (tableName.ToLower() == "sym")
                {
                    selectColumns = "t.Id,t.Cname as Name,s.Abbrpy,s.Allpy,t.SymType";
                }
                if (tableName.ToLower() == "ill")
                {
                    selectColumns = "t.Id,t.Cname as Name,s.Abbrpy,s.Allpy,t.TWType";
                }
                // A left join returns base rows even without a Synonyms row. IsClassify=0 drops
                // classification rows, and shorter names come first.
                var list = _db.Queryable<object>("t").AS(tableName).AddJoinInfo("Synonyms", "s", joinWhere, JoinType.Left)
                    .Select(selectColumns)
                    .Where(conList)
                    .Where("t.IsClassify=0")
                    .OrderBy(" LEN(t.Cname) ")
                    .ToList();

                if (tableName.ToLower() == "sym")
                {
                    // Mapster copies matching columns by name into the typed result.
                    var symList = list.Adapt<List<Com_RecordGridSym>>();
                    var symTable = _db.Queryable<Sym>().Select(t => new Sym() { Id = t.Id, Gender = t.Gender }).ToList();
                    foreach (var item in symList)
                    {
                        item.AutoType = 2;
                        // Each sym id is looked up in a full Id/Gender scan; First throws for an
                        // id missing from it.
                        item.Gender = symTable.Where(t => t.Id == item.Id).First().Gender;
                    }

                    returnList.AddRange(symList);
                }
                else if (tableName.ToLower() == "ill")
                {

                    var illList = list.Adapt<List<Com_RecordGridIll>>();

                    illList.ForEach(t => { t.IsPostive = true; });

                    // Shield_Ill names are matched against result names exactly. Each shield row
                    // removes only the first result with that name.
                    var shieldIllList = _db.Queryable<Shield_Ill>().Select(t => new
                    {
                        CVOCABLE = t.CVOCABLE,
                    }).ToList();

                    foreach (var item in shieldIllList)
                    {
                        if (illList.Any(t => t.Name == item.CVOCABLE))
                        {
                            var result = illList.Where(t => t.Name == item.CVOCABLE).First();
                            illList.Remove(result);
                        }
                    }

                    // Gender comes from the cached ill list, so ids missing from the snapshot make
                    // First throw.
                    var illTable = _cache.Get<List<Ill>>("ill").Select(t => new Ill() { Id = t.Id, Gender = t.Gender }).ToList();
                    foreach (var item in illList)
                    {
                        item.Gender = illTable.Where(t => t.Id == item.Id).First().Gender;
                    }

                    returnList.AddRange(illList);
                }
                else if (tableName.ToLower() == "foo")
                {
                    var fooList = list.Adapt<List<Com_RecordGridFoo>>();
                    foreach (var item in fooList)
                    {
                        item.FooType = 1;
                    }
                    returnList.AddRange(fooList);
                }
                else if (tableName.ToLower() == "fit")
                {
                    var fitList = list.Adapt<List<Com_RecordGridFit>>();
                    // A fit item's FitType comes from its first classification name. 运动指导 gives 2,
                    // 日常建议 gives 3, and any other name leaves the default.
                    var fitClList = _db.Queryable<Table_Classification>().Where(t => t.TableName.ToLower() == "fit").ToList();
                    foreach (var item in fitList)
                    {
                        var name = fitClList.Where(t => t.TableId == item.Id).Select(t => t.ClassificationName).FirstOrDefault();
                        if (name == "运动指导")
                        {
                            item.FitType = 2;
                        }
                        else if (name == "日常建议")
                        {
                            item.FitType = 3;
                        }
                    }
                    returnList.AddRange(fitList);
                }
                else if (tableName.ToLower() == "her")
                {
                    var herList = list.Adapt<List<Com_RecordGridHer>>();
                    // Loads every Her row without the two explanation columns to read
                    // DefaultDosage.
                    var herTable = _db.Queryable<Her>().IgnoreColumns(t => new { t.CExplain, t.CExplainHtml }).ToList();
                    foreach (var item in herList)
                    {
                        var her = herTable.Where(t => t.Id == item.Id).First();
                        if (her != null)
                            item.Dose = her.DefaultDosage;
                        else
                        {
                            item.Dose = 0;
                        }

                        item.HandlingMethod = "";
                        item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                        item.IsExternal = isExternal;
                    }
                    returnList.AddRange(herList);
                }
                else if (tableName.ToLower() == "fmu")
                {
                    var fmuList = list.Adapt<List<Com_RecordGridFmu>>();
                    foreach (var item in fmuList)
                    {
                        // Null text fields become empty strings so callers receive no nulls in
                        // these four fields.
                        if (item.Specification == null) item.Specification = "";
                        if (item.TotalNum == null) item.TotalNum = "";
                        if (item.TotalUnit == null) item.TotalUnit = "";
                        if (item.Usage == null) item.Usage = "";
                        item.IsExternal = isExternal;
                    }
                    returnList.AddRange(fmuList);
                }
                else if (tableName.ToLower() == "dru")
                {
                    var druList = list.Adapt<List<Com_RecordGridDru>>();
                    foreach (var item in druList)
                    {
                        item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
                        item.IsExternal = isExternal;
                    }
                    returnList.AddRange(druList);
                }
                else
                {
                    // Unlisted tables return the base record type without extra fields.
                    returnList = list.Adapt<List<Base_RecordGrid>>();
                }
            }

            // Duplicates are dropped by ResultCompare, then shortest names come first. Null names
            // sort first because their length is null. returnCount caps the total, and 0 returns
            // nothing.
            returnList = returnList.Distinct(new ResultCompare()).OrderBy(x => x.Name?.Length).Take(returnCount).ToList();

            foreach (var item in returnList)
            {
                // ope results keep the top or wop TableName set per row. Every other table takes
                // the lowercased request name.
                if (tableName.ToLower() != "ope")
                {
                    item.TableName = tableName.ToLower();
                }
                item.IsEvidenced = ExitsEvidenced(item.TableName, item.Id);
            }

            // Appends " [ICD]" when the disease has a non-empty ICD. It reads the live Ill table
            // rather than the cache.
            if (tableName.ToLower() == "ill")
            {
                var ill = _db.Queryable<Ill>().Select(t => new Ill() { Id = t.Id, ICD = t.ICD, CName = t.CName, Gender = t.Gender, TWType = t.TWType }).ToList();
                foreach (var item in returnList)
                {
                    if (!string.IsNullOrEmpty(ill.Where(t => t.Id == item.Id).First().ICD))
                    {
                        item.Name += " [" + ill.Where(t => t.Id == item.Id).First().ICD + "]";
                    }
                }
            }

            return returnList;
        }

        /// <summary>
        /// For one source row, lists related rows from each target table in Relation order,
        /// enriched by target type. One response is returned per requested target name, even when
        /// none are related.
        /// </summary>
        public List<GetRelationResponse> GetRelation(string sourceTableName, List<string> targetTableName, int sourceTableId, bool isExternal)
        {
            // Names are lowercased and checked. targetTableName is changed in place, so the
            // caller's list ends up lowercased.
            sourceTableName = sourceTableName.ToLower();
            CheckTableName(sourceTableName);
            for (int i = 0; i < targetTableName.Count; i++)
            {
                targetTableName[i] = targetTableName[i].ToLower();
                CheckTableName(targetTableName[i]);
            }

            // Relation rows link MainTblName/MainTblId to FrormTblName/FrormTblId. Sort fixes
            // their order for each target.
            var relList = _db.Queryable<Relation>().Where(t => t.MainTblName.ToLower() == sourceTableName.ToLower() && t.MainTblId == sourceTableId && targetTableName.Contains(t.FrormTblName.ToLower())).OrderBy(t => t.Sort).ToList();

            var conList = new List<IConditionalModel>();
            // The id is passed as a conditional value and converted back to int, so it is not
            // spliced into text.
            conList.Add(new ConditionalModel() { FieldName = "id", FieldValue = sourceTableId.ToString(), FieldValueConvertFunc = t => int.Parse(t), ConditionalType = SqlSugar.ConditionalType.Equal });

            // First expects the source row to exist. Its CName is reused as SourceName for every
            // target.
            dynamic sourceName = _db.Queryable<object>("s").AS(sourceTableName).Where(conList).Select("s.CName").First();

            var returnList = new List<GetRelationResponse>();

            foreach (var item in targetTableName)
            {
                GetRelationResponse returnObj = new GetRelationResponse();
                returnObj.SourceTableName = sourceTableName;
                returnObj.SourceTableId = sourceTableId;
                returnObj.SourceName = sourceName.CName;
                returnObj.TargetTableName = item;

                // Ids are kept in Sort order because the final list is rebuilt in this order.
                var targetTableIdList = relList
                    .Where(t => t.FrormTblName.ToLower() == item.ToLower())
                    .OrderBy(t => t.Sort)
                    .Select(t => t.FrormTblId).ToList();

                // All related ids go in one IN condition, so each target table costs a single
                // query.
                var idConList = new List<IConditionalModel>();
                idConList.Add(new ConditionalCollections()//添加第二个条件
                {
                    ConditionalList = new List<KeyValuePair<WhereType, SqlSugar.ConditionalModel>>()
                        {
                            new KeyValuePair<WhereType, ConditionalModel>( WhereType.And, new ConditionalModel(){  FieldName = "t.Id", ConditionalType = ConditionalType.In, FieldValue =string.Join(",",targetTableIdList) })
                        }
                });
                var table = _db.Queryable<object>("t").AS(item).Where(idConList).Select("t.Id,t.CName as Name").ToList();

                var dataList = new List<Base_RecordGrid>();
                if (item.ToLower() == "fit")
                {
                    var fitList = table.Adapt<List<Com_RecordGridFit>>();
                    foreach (var fitItem in fitList)
                    {
                        fitItem.TableName = item.ToLower();
                        // Unlike GetWord, fit items here get one query per item, and any other
                        // classification name gives FitType 1. First expects a classification row
                        // for each item.
                        var name = _db.Queryable<Table_Classification>().Where(t => t.TableName.ToLower() == "fit" && t.TableId == fitItem.Id).Select(t => t.ClassificationName).First();
                        if (name == "运动指导")
                        {
                            fitItem.FitType = 2;
                        }
                        else if (name == "日常建议")
                        {
                            fitItem.FitType = 3;
                        }
                        else
                        {
                            fitItem.FitType = 1;
                        }
                        fitItem.IsEvidenced = ExitsEvidenced(fitItem.TableName, fitItem.Id);
                        dataList.Add(fitItem);
                    }
                }
                else if (item.ToLower() == "foo")
                {
                    var fooList = table.Adapt<List<Com_RecordGridFoo>>();
                    foreach (var fooItem in fooList)
                    {
                        fooItem.FooType = 1;
                        fooItem.TableName = item.ToLower();

                        // When the source is "hel", its cname is read for each foo item. If it
                        // contains 禁忌, the item becomes FooType 2.
                        if (sourceTableName.ToLower() == "hel")
                        {
                            var isForbid = _db.Ado.GetString($"select cname from hel where id={sourceTableId}").Contains("禁忌");
                            if (isForbid) fooItem.FooType = 2;
                        }

                        fooItem.IsEvidenced = ExitsEvidenced(fooItem.TableName, fooItem.Id);
                        dataList.Add(fooItem);
                    }
                }
                else if (item.ToLower() == "her")
                {
                    var herList = table.Adapt<List<Com_RecordGridHer>>();
                    // Loads the whole Her table, explanation columns included, to read
                    // DefaultDosage.
                    var herTable = _db.Queryable<Her>().ToList();
                    foreach (var herItem in herList)
                    {
                        var her = herTable.Where(t => t.Id == herItem.Id).First();
                        if (her != null)
                            herItem.Dose = her.DefaultDosage;
                        else
                        {
                            herItem.Dose = 0;
                        }

                        herItem.SourceTableName = sourceTableName;
                        herItem.SourceTableId = sourceTableId;
                        herItem.SourceName = sourceName.CName;
                        herItem.TargetTableName = item;
                        herItem.HandlingMethod = "";
                        herItem.IsEvidenced = ExitsEvidenced(herItem.TableName, herItem.Id);
                        herItem.IsExternal = isExternal;
                        dataList.Add(herItem);
                    }
                }
                else if (item.ToLower() == "dru")
                {
                    var druList = table.Adapt<List<Com_RecordGridDru>>();
                    foreach (var druItem in druList)
                    {
                        druItem.SourceTableName = sourceTableName;
                        druItem.SourceTableId = sourceTableId;
                        druItem.SourceName = sourceName.CName;
                        druItem.TargetTableName = item;
                        druItem.TableName = item.ToLower();
                        druItem.IsEvidenced = ExitsEvidenced(druItem.TableName, druItem.Id);
                        druItem.IsExternal = isExternal;
                        dataList.Add(druItem);
                    }
                }
                else if (item.ToLower() == "fmu")
                {
                    var fmuList = table.Adapt<List<Com_RecordGridFmu>>();
                    foreach (var fmuItem in fmuList)
                    {
                        fmuItem.SourceTableName = sourceTableName;
                        fmuItem.SourceTableId = sourceTableId;
                        fmuItem.SourceName = sourceName.CName;
                        fmuItem.TargetTableName = item;
                        fmuItem.TableName = item.ToLower();
                        fmuItem.IsEvidenced = ExitsEvidenced(fmuItem.TableName, fmuItem.Id);
                        fmuItem.IsExternal = isExternal;
                        dataList.Add(fmuItem);
                    }
                }
                else if (item.ToLower() == "ana")
                {
                    var anaList = table.Adapt<List<Com_RecordGridAna>>();
                    foreach (var anaItem in anaList)
                    {
                        anaItem.SourceTableName = sourceTableName;
                        anaItem.SourceTableId = sourceTableId;
                        anaItem.SourceName = sourceName.CName;
                        anaItem.TargetTableName = item;
                        anaItem.TableName = item.ToLower();
                        anaItem.IsEvidenced = ExitsEvidenced(anaItem.TableName, anaItem.Id);
                        dataList.Add(anaItem);
                    }
                }
                else
                {
                    // Other target tables return base records with only TableName and evidence
                    // set.
                    dataList = table.Adapt<List<Base_RecordGrid>>();
                    foreach (var tableItem in dataList)
                    {
                        tableItem.TableName = item.ToLower();
                        tableItem.IsEvidenced = ExitsEvidenced(tableItem.TableName, tableItem.Id);
                    }
                }
                // The list is rebuilt in Relation Sort order. A related id with no row in the
                // target table makes First throw, and an id repeated in Relation appears
                // repeatedly.
                returnObj.InferRelList = new List<Base_RecordGrid>();
                var reData = new List<Base_RecordGrid>();
                foreach (var targetTableId in targetTableIdList)
                {
                    reData.Add(dataList.Where(t => t.Id == targetTableId).First());
                }
                dataList = reData;
                returnObj.InferRelList.AddRange(dataList);
                returnList.Add(returnObj);
            }
            return returnList;
        }
    }
}
