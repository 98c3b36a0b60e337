// Stand-in for the StrawberryShake runtime (serializers and their resolver), written from its callers.
using System.Globalization;
using System.Text.Json;
using System.Xml;

namespace StrawberryShake.Serialization;

public interface ISerializer
{
    string TypeName { get; }
}

public interface IInputValueFormatter : ISerializer
{
    object? Format(object? runtimeValue);
}

public interface IInputObjectFormatter : IInputValueFormatter
{
    void Initialize(ISerializerResolver serializerResolver);
}

public interface ILeafValueParser<in TSerialized, out TRuntime> : ISerializer
{
    TRuntime Parse(TSerialized serializedValue);
}

public interface ISerializerResolver
{
    IInputValueFormatter GetInputValueFormatter(string typeName);
    ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);
}

public class SerializerResolver : ISerializerResolver
{
    private readonly Dictionary<string, ISerializer> _serializers = new(StringComparer.Ordinal);

    public SerializerResolver(IEnumerable<ISerializer> serializers)
    {
        foreach (ISerializer serializer in serializers)
        {
            _serializers.TryAdd(serializer.TypeName, serializer);
        }

        foreach (IInputObjectFormatter formatter in _serializers.Values.OfType<IInputObjectFormatter>())
        {
            formatter.Initialize(this);
        }
    }

    public IInputValueFormatter GetInputValueFormatter(string typeName) =>
        Get<IInputValueFormatter>(typeName);

    public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName) =>
        Get<ILeafValueParser<TSerialized, TRuntime>>(typeName);

    private TSerializer Get<TSerializer>(string typeName) =>
        _serializers.TryGetValue(typeName, out ISerializer? serializer) && serializer is TSerializer typed
            ? typed
            : throw new ArgumentException($"No {typeof(TSerializer).Name} registered for the GraphQL type `{typeName}`.", nameof(typeName));
}

public abstract class ScalarSerializer<TSerialized, TRuntime>(
    string typeName,
    Func<TSerialized, TRuntime> parse,
    Func<TRuntime, object?> format) : ILeafValueParser<TSerialized, TRuntime>, IInputValueFormatter
{
    public string TypeName { get; } = typeName;

    public TRuntime Parse(TSerialized serializedValue) => parse(serializedValue);

    public object? Format(object? runtimeValue) => runtimeValue switch
    {
        null => null,
        TRuntime value => format(value),
        _ => throw new GraphQLClientException($"The {TypeName} serializer cannot format a {runtimeValue.GetType()}."),
    };
}

public class StringSerializer(string typeName = "String") : ScalarSerializer<string, string>(typeName, v => v, v => v);

public class IdSerializer(string typeName = "ID") : ScalarSerializer<string, string>(typeName, v => v, v => v);

public class BooleanSerializer(string typeName = "Boolean") : ScalarSerializer<bool, bool>(typeName, v => v, v => v);

public class ByteSerializer(string typeName = "Byte") : ScalarSerializer<byte, byte>(typeName, v => v, v => v);

public class ShortSerializer(string typeName = "Short") : ScalarSerializer<short, short>(typeName, v => v, v => v);

public class IntSerializer(string typeName = "Int") : ScalarSerializer<int, int>(typeName, v => v, v => v);

public class LongSerializer(string typeName = "Long") : ScalarSerializer<long, long>(typeName, v => v, v => v);

public class FloatSerializer(string typeName = "Float") : ScalarSerializer<double, double>(typeName, v => v, v => v);

public class DecimalSerializer(string typeName = "Decimal") : ScalarSerializer<decimal, decimal>(typeName, v => v, v => v);

public class UrlSerializer(string typeName = "URL") : ScalarSerializer<string, Uri>(
    typeName, v => new Uri(v, UriKind.RelativeOrAbsolute), v => v.OriginalString);

public class UUIDSerializer(string typeName = "UUID") : ScalarSerializer<string, Guid>(
    typeName, v => Guid.Parse(v), v => v.ToString("D"));

public class DateTimeSerializer(string typeName = "DateTime") : ScalarSerializer<string, DateTimeOffset>(
    typeName,
    v => DateTimeOffset.Parse(v, CultureInfo.InvariantCulture),
    v => v.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture));

public class DateSerializer(string typeName = "Date") : ScalarSerializer<string, DateTime>(
    typeName,
    v => DateTime.ParseExact(v, "yyyy-MM-dd", CultureInfo.InvariantCulture),
    v => v.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));

public class LocalDateSerializer(string typeName = "LocalDate") : ScalarSerializer<string, DateOnly>(
    typeName,
    v => DateOnly.ParseExact(v, "yyyy-MM-dd", CultureInfo.InvariantCulture),
    v => v.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));

public class LocalDateTimeSerializer(string typeName = "LocalDateTime") : ScalarSerializer<string, DateTime>(
    typeName,
    v => DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.None),
    v => v.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture));

public class LocalTimeSerializer(string typeName = "LocalTime") : ScalarSerializer<string, TimeOnly>(
    typeName,
    v => TimeOnly.Parse(v, CultureInfo.InvariantCulture),
    v => v.ToString("HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture));

public class ByteArraySerializer(string typeName = "ByteArray") : ScalarSerializer<string, byte[]>(
    typeName, v => Convert.FromBase64String(v), v => Convert.ToBase64String(v));

public class TimeSpanSerializer(string typeName = "TimeSpan") : ScalarSerializer<string, TimeSpan>(
    typeName, v => XmlConvert.ToTimeSpan(v), v => XmlConvert.ToString(v));

public class JsonSerializer(string typeName = "JSON") : ScalarSerializer<JsonElement, JsonDocument>(
    typeName, v => JsonDocument.Parse(v.GetRawText()), v => v.RootElement.Clone());
