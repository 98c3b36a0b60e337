using System.Text.Json.Serialization;

namespace Dorbeza.Models.GraphQL;

/// <summary>
/// A GraphQL request; Query stays null while only the persisted-query hash is sent.
/// </summary>
public sealed record GraphQLRequest<T>(
    [property: JsonPropertyName("query")] string? Query = null,
    [property: JsonPropertyName("operationName")] string? OperationName = null,
    [property: JsonPropertyName("variables")] T? Variables = default,
    [property: JsonPropertyName("extensions")] GraphQLExtensions? Extensions = null);

public sealed record GraphQLExtensions(
    [property: JsonPropertyName("persistedQuery")] GraphQLPersistedQuery? PersistedQuery = null);

public sealed record GraphQLPersistedQuery(
    [property: JsonPropertyName("version")] int Version,
    [property: JsonPropertyName("sha256Hash")] string Hash);
