// Stand-in for the StrawberryShake runtime (JSON result building), written from its callers.
using System.Text.Json;

namespace StrawberryShake;

public abstract class OperationResultBuilder<T> : IOperationResultBuilder<JsonDocument, T>
{
    protected abstract IOperationResultDataFactory<T> ResultDataFactory { get; }

    protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

    public IOperationResult<T> Build(Response<JsonDocument> response)
    {
        var errors = new List<IClientError>();
        T? data = default;
        if (response.Body?.RootElement is { ValueKind: JsonValueKind.Object } root)
        {
            if (root.TryGetProperty("errors", out JsonElement list) && list.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement error in list.EnumerateArray())
                {
                    errors.Add(ParseError(error));
                }
            }

            if (root.TryGetProperty("data", out JsonElement obj) && obj.ValueKind == JsonValueKind.Object)
            {
                try
                {
                    data = ResultDataFactory.Create(BuildData(obj));
                }
                catch (Exception ex) when (errors.Count == 0)
                {
                    errors.Add(new ClientError(ex.Message, Exception: ex));
                }
                catch
                {
                    // The server's errors already explain the incomplete data.
                }
            }
        }

        if (errors.Count == 0 && response.Exception is { } exception)
        {
            errors.Add(new ClientError(exception.Message, Exception: exception));
        }
        else if (errors.Count == 0 && data is null)
        {
            errors.Add(new ClientError("The response holds neither data nor errors."));
        }

        return new OperationResult<T>(data, errors);
    }

    private static ClientError ParseError(JsonElement error)
    {
        string message = error.TryGetProperty("message", out JsonElement m) && m.ValueKind == JsonValueKind.String
            ? m.GetString()!
            : error.GetRawText();
        string? code = error.TryGetProperty("extensions", out JsonElement ext) && ext.ValueKind == JsonValueKind.Object
            && ext.TryGetProperty("code", out JsonElement c) && c.ValueKind == JsonValueKind.String
                ? c.GetString()
                : null;
        List<object>? path = null;
        if (error.TryGetProperty("path", out JsonElement p) && p.ValueKind == JsonValueKind.Array)
        {
            path = p.EnumerateArray()
                .Select(s => s.ValueKind == JsonValueKind.Number ? (object)s.GetInt32() : s.ToString())
                .ToList();
        }

        return new ClientError(message, code, path);
    }
}
