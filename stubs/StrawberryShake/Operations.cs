// Stand-in for the StrawberryShake runtime (requests, results, errors, client builder), written from its callers.
using Microsoft.Extensions.DependencyInjection;

namespace StrawberryShake;

public interface IDocument
{
    ReadOnlySpan<byte> Body { get; }
    DocumentHash Hash { get; }
}

public sealed class DocumentHash(string algorithm, string value)
{
    public string Algorithm { get; } = algorithm;
    public string Value { get; } = value;
}

/// <summary>
/// Only Default exists here. StrawberryShake also has persisted-query strategies.
/// </summary>
public enum RequestStrategy { Default }

public enum ExecutionStrategy { NetworkOnly, CacheAndNetwork }

public sealed class OperationRequest(
    string? id,
    string name,
    IDocument document,
    IReadOnlyDictionary<string, object?>? variables = null,
    IReadOnlyDictionary<string, object?>? files = null,
    RequestStrategy strategy = RequestStrategy.Default)
{
    public string? Id { get; } = id;
    public string Name { get; } = name;
    public IDocument Document { get; } = document;
    public IReadOnlyDictionary<string, object?> Variables { get; } = variables ?? new Dictionary<string, object?>();
    public IReadOnlyDictionary<string, object?>? Files { get; } = files;
    public RequestStrategy Strategy { get; } = strategy;
}

public interface IOperationRequestFactory;

public interface IOperationResultDataInfo;

public interface IEntityStoreSnapshot;

public interface IOperationResultDataFactory;

public interface IOperationResultDataFactory<out T> : IOperationResultDataFactory
{
    T Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
}

public interface IClientError
{
    string Message { get; }
    string? Code { get; }
    IReadOnlyList<object>? Path { get; }
    Exception? Exception { get; }
}

public sealed record ClientError(string Message, string? Code = null, IReadOnlyList<object>? Path = null, Exception? Exception = null) : IClientError;

public interface IOperationResult
{
    IReadOnlyList<IClientError> Errors { get; }
}

public interface IOperationResult<out T> : IOperationResult
{
    T? Data { get; }
}

public sealed class OperationResult<T>(T? data, IReadOnlyList<IClientError> errors) : IOperationResult<T>
{
    public T? Data { get; } = data;
    public IReadOnlyList<IClientError> Errors { get; } = errors;
}

public class GraphQLClientException(string message, Exception? innerException = null) : Exception(message, innerException);

public static class OperationResultExtensions
{
    public static void EnsureNoErrors(this IOperationResult result)
    {
        if (result.Errors.Count > 0)
        {
            throw new GraphQLClientException(
                string.Join(Environment.NewLine, result.Errors.Select(e => e.Message)),
                result.Errors.Count == 1 ? result.Errors[0].Exception : null);
        }
    }
}

public sealed class Response<T>(T? body, Exception? exception)
{
    public T? Body { get; } = body;
    public Exception? Exception { get; } = exception;
}

public interface IConnection<TBody>
{
    /// <summary>
    /// Returns a single response here, where StrawberryShake's connection streams responses as an
    /// IAsyncEnumerable.
    /// </summary>
    Task<Response<TBody>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
}

public interface IResultPatcher<T>;

public interface IOperationResultBuilder<TBody, T>
{
    IOperationResult<T> Build(Response<TBody> response);
}

public interface IOperationExecutor<T>
{
    Task<IOperationResult<T>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
}

public interface IStoreAccessor;

public interface IClientBuilder<out T> where T : IStoreAccessor
{
    string ClientName { get; }
    IServiceCollection Services { get; }
    IServiceCollection ClientServices { get; }
}

public class ClientBuilder<T>(string clientName, IServiceCollection services, IServiceCollection clientServices)
    : IClientBuilder<T> where T : IStoreAccessor
{
    public string ClientName { get; } = clientName;
    public IServiceCollection Services { get; } = services;
    public IServiceCollection ClientServices { get; } = clientServices;
}
