using System.Text.Json.Serialization;

namespace Dorbeza.Services;

[JsonSerializable(typeof(Dictionary<string, bool>))]
internal partial class DictionaryStringBoolGenerationContext : JsonSerializerContext;
