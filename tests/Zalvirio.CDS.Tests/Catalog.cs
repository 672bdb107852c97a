using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Zalvirio.CDS.Application.Controller.Infer.Services;
using Xunit;

namespace Zalvirio.CDS.Tests;

/// <summary>
/// The two stand-in catalogs made from the shipped schema in a folder of their own, the rows a test
/// puts in, and the program (over HTTP) or InferService started over them. Rows go in before the
/// first request, since InferService caches its lookup lists when it is built.
/// </summary>
internal class Catalog
{
    private readonly string _folder = Directory.CreateTempSubdirectory("cds").FullName;
    private HttpClient _client;

    public Catalog()
    {
        Execute("Zalvirio_BaseData", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema", "Zalvirio_BaseData.sql")));
        Execute("NewCDS", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema", "NewCDS.sql")));
    }

    /// <summary>
    /// Rows of a Zalvirio_BaseData table, each giving the values of the named columns.
    /// </summary>
    public Catalog Add(string table, string columns, params object[][] rows)
    {
        foreach (var row in rows)
        {
            Execute("Zalvirio_BaseData", $"INSERT INTO [{table}] ({columns}) VALUES ({string.Join(",", row.Select((_, i) => "@p" + i))})", row);
        }
        return this;
    }

    /// <summary>
    /// The departments whose diseases a studio shows to one patient type (NewCDS).
    /// </summary>
    public Catalog Departments(int studioId, int sex, params int[] departmentIds)
    {
        foreach (var departmentId in departmentIds)
        {
            Execute("NewCDS", "INSERT INTO Studio_DepartmentConfig (DepartmentId, Sex, StudioId) VALUES (@p0, @p1, @p2)", departmentId, sex, studioId);
        }
        return this;
    }

    public InferService Service()
    {
        var settings = new Dictionary<string, string> { ["Database:DataSource"] = _folder };
        return new InferService(new ConfigurationBuilder().AddInMemoryCollection(settings).Build());
    }

    public Task<HttpResponseMessage> Post(string action, object request)
    {
        _client ??= new WebApplicationFactory<Program>().WithWebHostBuilder(t => t.UseSetting("Database:DataSource", _folder)).CreateClient();
        return _client.PostAsJsonAsync("/api/Infer/" + action, request);
    }

    /// <summary>
    /// Posts the request, expects 200 and gives the JSON answer.
    /// </summary>
    public async Task<JsonNode> Answer(string action, object request)
    {
        var response = await Post(action, request);
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return JsonNode.Parse(body);
    }

    /// <summary>
    /// The ids of a JSON list of records, in order.
    /// </summary>
    public static int[] Ids(JsonNode list)
    {
        return list.AsArray().Select(t => (int)t["id"]).ToArray();
    }

    private void Execute(string catalog, string sql, params object[] values)
    {
        using var connection = new SqliteConnection("Data Source=" + Path.Combine(_folder, catalog + ".db"));
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        for (var i = 0; i < values.Length; i++)
        {
            command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        }
        command.ExecuteNonQuery();
    }
}
