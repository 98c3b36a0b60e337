using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dorbeza.Converters;

/// <summary>
/// Reads and writes an enum by its <see cref="JsonStringEnumMemberNameAttribute"/> names; a name the
/// enum does not know reads as default (Unknown), so a newer server value does not fail the response.
/// </summary>
public sealed class DefaultFallbackStringEnumConverter<T> : JsonConverter<T> where T : struct, Enum
{
    private static readonly Dictionary<string, T> _byName = [];
    private static readonly Dictionary<T, string> _names = [];

    static DefaultFallbackStringEnumConverter()
    {
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (field.GetCustomAttribute<JsonStringEnumMemberNameAttribute>() is not { } attribute)
                continue;

            var value = (T)field.GetValue(null)!;
            _byName.TryAdd(attribute.Name, value);
            _names.TryAdd(value, attribute.Name);
        }
    }

    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType != JsonTokenType.String)
        {
            reader.Skip();
            return default;
        }

        return _byName.TryGetValue(reader.GetString()!, out var value) ? value : default;
    }

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(_names.TryGetValue(value, out var name) ? name : value.ToString());
    }
}
