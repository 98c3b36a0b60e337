using System.Text.Json.Serialization;

namespace Dorbeza.Services;

[JsonSerializable(typeof(SettingsService), GenerationMode = JsonSourceGenerationMode.Serialization)]
internal partial class SettingsServiceGenerationContext : JsonSerializerContext;
