// Stand-in for the StrawberryShake runtime (comparison and JSON helpers, namespaces the generated files import), written from its callers.
using System.Text.Json;

namespace StrawberryShake.Internal
{
    public static class ComparisonHelper
    {
        public static bool SequenceEqual<T>(IEnumerable<T>? first, IEnumerable<T>? second) =>
            first is null || second is null ? ReferenceEquals(first, second) : first.SequenceEqual(second);
    }
}

namespace StrawberryShake.Json
{
    public static class JsonElementExtensions
    {
        public static JsonElement? GetPropertyOrNull(this JsonElement obj, string propertyName) =>
            obj.ValueKind == JsonValueKind.Object && obj.TryGetProperty(propertyName, out JsonElement property)
                ? property
                : null;

        public static JsonElement? GetPropertyOrNull(this JsonElement? obj, string propertyName) =>
            obj?.GetPropertyOrNull(propertyName);
    }

    /// <summary>
    /// The body is empty here. The StrawberryShake class of this name merges incremental (deferred)
    /// result patches into an earlier response, and this stub does none of that.
    /// </summary>
    public class JsonResultPatcher : IResultPatcher<JsonDocument>;
}

namespace StrawberryShake.Http
{
    internal static class NamespaceMarker;
}
