// Stand-in for the StrawberryShake runtime (storeless executor), written from its callers.

namespace StrawberryShake;

public class StorelessOperationExecutor<TBody, T>(
    IConnection<TBody> connection,
    Func<IOperationResultBuilder<TBody, T>> resultBuilder,
    Func<IResultPatcher<TBody>> resultPatcher) : IOperationExecutor<T>
{
    public async Task<IOperationResult<T>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default)
    {
        // The resultPatcher is never called, while StrawberryShake uses it for incremental
        // (deferred) results.
        Response<TBody> response = await connection.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        return resultBuilder().Build(response);
    }
}
