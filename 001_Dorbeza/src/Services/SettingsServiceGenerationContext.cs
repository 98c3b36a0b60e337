using System.Text.Json.Serialization;

namespace Dorbeza.Services;

[JsonSerializable(typeof(SettingsService))]
internal partial class SettingsServiceGenerationContext : JsonSerializerContext;
