// Stand-in for the StrawberryShake runtime (GraphQL over HTTP POST), written from its callers.
using System.Collections;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace StrawberryShake.Transport.Http;

public interface IHttpConnection : IConnection<JsonDocument>;

public class HttpConnection(Func<HttpClient> createClient) : IHttpConnection
{
    public async Task<Response<JsonDocument>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default)
    {
        try
        {
            // Every request is sent as a single JSON POST body. The StrawberryShake connection can
            // also send file uploads as multipart form data, which this stub never does.
            using var content = new ByteArrayContent(CreateBody(request));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = "utf-8" };
            using HttpResponseMessage reply = await createClient()
                .PostAsync((Uri?)null, content, cancellationToken).ConfigureAwait(false);
            byte[] bytes = await reply.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
            Exception? statusError = reply.IsSuccessStatusCode
                ? null
                : new HttpRequestException($"Response status code does not indicate success: {(int)reply.StatusCode} ({reply.ReasonPhrase}).", null, reply.StatusCode);
            try
            {
                return new Response<JsonDocument>(JsonDocument.Parse(bytes), statusError);
            }
            catch (JsonException ex)
            {
                return new Response<JsonDocument>(null, statusError ?? ex);
            }
        }
        catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
        {
            return new Response<JsonDocument>(null, ex);
        }
    }

    private static byte[] CreateBody(OperationRequest request)
    {
        var buffer = new MemoryStream();
        using (var writer = new Utf8JsonWriter(buffer))
        {
            writer.WriteStartObject();
            if (request.Id is not null)
            {
                writer.WriteString("id", request.Id);
            }

            writer.WriteString("query", Encoding.UTF8.GetString(request.Document.Body));
            writer.WriteString("operationName", request.Name);
            writer.WritePropertyName("variables");
            WriteValue(writer, request.Variables);
            writer.WriteEndObject();
        }

        return buffer.ToArray();
    }

    private static void WriteValue(Utf8JsonWriter writer, object? value)
    {
        switch (value)
        {
            case null: writer.WriteNullValue(); break;
            case string s: writer.WriteStringValue(s); break;
            case bool b: writer.WriteBooleanValue(b); break;
            case int i: writer.WriteNumberValue(i); break;
            case long l: writer.WriteNumberValue(l); break;
            case short s: writer.WriteNumberValue(s); break;
            case byte b: writer.WriteNumberValue(b); break;
            case double d: writer.WriteNumberValue(d); break;
            case float f: writer.WriteNumberValue(f); break;
            case decimal m: writer.WriteNumberValue(m); break;
            case JsonElement e: e.WriteTo(writer); break;
            case JsonDocument doc: doc.WriteTo(writer); break;
            case IEnumerable<KeyValuePair<string, object?>> map:
                writer.WriteStartObject();
                foreach (KeyValuePair<string, object?> field in map)
                {
                    writer.WritePropertyName(field.Key);
                    WriteValue(writer, field.Value);
                }

                writer.WriteEndObject();
                break;
            case IEnumerable list:
                writer.WriteStartArray();
                foreach (object? item in list)
                {
                    WriteValue(writer, item);
                }

                writer.WriteEndArray();
                break;
            default:
                throw new GraphQLClientException($"A variable of type {value.GetType()} was not formatted to a GraphQL value.");
        }
    }
}
