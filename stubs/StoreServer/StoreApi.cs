// Stand-in of the store's GraphQL API, for tests and local runs: the HTTP protocol (plain and
// persisted queries), the in-memory state and the operation table.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StoreServer;

/// <summary>What an operation gets: the full query text and the request's variables (never null).</summary>
public sealed record OperationRequest(string OperationName, string Query, JsonObject Variables);

/// <summary>Thrown by an operation to answer a GraphQL error; <see cref="PartialData"/> is sent as "data" beside it.</summary>
public sealed class GraphQLException(string message, string code, JsonNode? partialData = null) : Exception(message)
{
    public string Code { get; } = code;
    public JsonNode? PartialData { get; } = partialData;
}

public sealed partial class StoreApi
{
    private static readonly JsonSerializerOptions JsonOptions = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    private readonly ConcurrentDictionary<string, string> _persistedQueries = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Operations by name; others may add theirs (e.g. the generated client's) before or after start.</summary>
    public ConcurrentDictionary<string, Func<OperationRequest, JsonNode?>> Operations { get; } = new();

    /// <summary>The events received through AnalyticsTrackEvent, in order.</summary>
    public ConcurrentQueue<JsonNode> AnalyticsEvents { get; } = new();

    /// <summary>The store data (store-data.json); operations run one at a time under a lock on it, and may change it.</summary>
    public JsonObject Data { get; }

    public StoreApi(JsonObject data)
    {
        Data = data;
        Operations["ResolveProduct"] = ResolveProduct;
        Operations["ApplicationDownloadInfo"] = ApplicationDownloadInfo;
        Operations["PluginDownloadInfo"] = PluginDownloadInfo;
        Operations["LibraryDownloadInfo"] = LibraryDownloadInfo;
        Operations["TutorialDownloadInfo"] = TutorialDownloadInfo;
        Operations["ElementsForPack"] = ElementsForPack;
        Operations["GetBanner"] = GetBannerAnswer;
        Operations["HomePage"] = HomePage;
        Operations["AnalyticsTrackEvent"] = AnalyticsTrackEvent;
        Operations["AskSupport"] = AskSupport;
        Operations["CancelCustomerLicense"] = CancelCustomerLicense;
        Operations["RefundCustomerLicense"] = RefundCustomerLicense;
        AddGeneratedClientOperations();
    }

    public static JsonObject LoadData(string? dataFile = null)
    {
        using var stream = dataFile is null
            ? typeof(StoreApi).Assembly.GetManifestResourceStream("store-data.json")!
            : File.OpenRead(dataFile);
        return JsonNode.Parse(stream)!.AsObject();
    }

    public async Task HandleAsync(HttpContext context)
    {
        JsonObject? request = null;
        try
        {
            if (HttpMethods.IsGet(context.Request.Method))
            {
                var query = context.Request.Query;
                request = new JsonObject
                {
                    ["query"] = query.TryGetValue("query", out var text) ? text.ToString() : null,
                    ["operationName"] = query.TryGetValue("operationName", out var name) ? name.ToString() : null,
                    ["variables"] = query.TryGetValue("variables", out var variables) ? JsonNode.Parse(variables.ToString()) : null,
                    ["extensions"] = query.TryGetValue("extensions", out var extensions) ? JsonNode.Parse(extensions.ToString()) : null,
                };
            }
            else
            {
                request = await JsonNode.ParseAsync(context.Request.Body, cancellationToken: context.RequestAborted) as JsonObject;
            }
        }
        catch (JsonException)
        {
        }

        RequestUser.Value = UserOf(context.Request.Headers.Authorization.ToString());
        RequestBase.Value = new Uri($"{context.Request.Scheme}://{context.Request.Host}/");
        var (status, body) = request is null
            ? (400, Error("The request is not a JSON GraphQL request.", "BAD_REQUEST"))
            : Execute(request, HttpMethods.IsGet(context.Request.Method));

        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json; charset=utf-8";
        await context.Response.WriteAsync(body.ToJsonString(JsonOptions), context.RequestAborted);
    }

    /// <summary>Runs one request: {query?, operationName?, variables?, extensions?: {persistedQuery: {version, sha256Hash}}}.</summary>
    public (int Status, JsonObject Body) Execute(JsonObject request, bool isGet = false)
    {
        var query = request["query"]?.GetValue<string>();
        var hash = request["extensions"]?["persistedQuery"]?["sha256Hash"]?.GetValue<string>();

        if (hash is not null)
        {
            if (query is null)
            {
                if (!_persistedQueries.TryGetValue(hash, out query))
                    return (200, Error("PersistedQueryNotFound", "PERSISTED_QUERY_NOT_FOUND"));
            }
            else if (!string.Equals(Sha256(query), hash, StringComparison.OrdinalIgnoreCase))
            {
                return (400, Error("provided sha does not match query", "PERSISTED_QUERY_HASH_MISMATCH"));
            }
            else
            {
                _persistedQueries[hash] = query;
            }
        }

        if (string.IsNullOrWhiteSpace(query))
            return (400, Error("GraphQL operations must contain a non-empty `query` or a `persistedQuery` extension.", "BAD_REQUEST"));

        var header = OperationHeader().Match(query);
        var operationName = request["operationName"]?.GetValue<string>() is { Length: > 0 } givenName ? givenName : header.Groups[2].Value;
        if (isGet && header.Groups[1].Value == "mutation")
            return (405, Error("Mutations cannot be sent as GET.", "BAD_REQUEST"));
        if (!Operations.TryGetValue(operationName, out var operation))
            return (200, Error($"Unknown operation \"{operationName}\".", "GRAPHQL_VALIDATION_FAILED"));

        try
        {
            JsonNode? data;
            lock (Data)
                data = operation(new OperationRequest(operationName, query, request["variables"] as JsonObject ?? []));
            return (200, new JsonObject { ["data"] = data });
        }
        catch (GraphQLException ex)
        {
            var body = Error(ex.Message, ex.Code);
            body["data"] = ex.PartialData;
            return (200, body);
        }
        catch (Exception ex) when (ex is InvalidOperationException or FormatException or ArgumentException)
        {
            return (200, Error(ex.Message, "BAD_USER_INPUT"));
        }
    }

    public static string Sha256(string text) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text)));

    private static JsonObject Error(string message, string code) => new()
    {
        ["errors"] = new JsonArray(new JsonObject
        {
            ["message"] = message,
            ["extensions"] = new JsonObject { ["code"] = code },
        }),
    };

    [GeneratedRegex(@"^\s*(query|mutation|subscription)\s*(\w*)")]
    private static partial Regex OperationHeader();

    /// <summary>The operations only the generated (StrawberryShake) client sends, in StoreApi.Queries.cs.</summary>
    partial void AddGeneratedClientOperations();
}
