/*
 * Gives the deserialization shape of a GraphQL response, holding data, errors and extensions, and
 * FormatError joins the errors into one message. Error paths and error extensions stay raw JSON
 * elements, and the response extensions keep every property as JSON through extension data.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dorbeza.Models.GraphQL;

public sealed record GraphQLResponse<T>(
    [property: JsonPropertyName("data")] T? Data,
    [property: JsonPropertyName("errors")] GraphQLError[]? Errors,
    [property: JsonPropertyName("extensions")] GraphQLResponseExtensions? Extensions)
{
    /// <summary>
    /// Left out of serialization; true only for a non-empty errors array, so an empty array counts
    /// as no errors.
    /// </summary>
    [JsonIgnore]
    public bool HasErrors => Errors is { Length: > 0 };

    /// <summary>
    /// One line per error: its message, then the path and the first location when present.
    /// </summary>
    public string FormatError()
    {
        if (Errors is null)
            return string.Empty;

        return string.Join('\n', Errors.Select(error =>
        {
            var text = error.Message;
            if (error.Path is { } path)
                text += $" (path: {path.GetRawText()})";
            if (error.Locations is [var location, ..])
                text += $" (line {location.Line}, column {location.Column})";
            return text;
        }));
    }
}

public sealed record GraphQLError(
    [property: JsonPropertyName("message")] string Message,
    [property: JsonPropertyName("locations")] GraphQLLocation[]? Locations = null,
    [property: JsonPropertyName("path")] JsonElement? Path = null,
    [property: JsonPropertyName("extensions")] JsonElement? Extensions = null);

public sealed record GraphQLLocation(
    [property: JsonPropertyName("line")] int Line,
    [property: JsonPropertyName("column")] int Column);

public class GraphQLResponseExtensions
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
