using Dorbeza.Models;
using Dorbeza.Services;

namespace Dorbeza.Extensions;

public static class ErrorInfoExtensions
{
    /// <summary>
    /// The error to show for an exception; a cancellation is marked IsCanceled so it can be ignored.
    /// </summary>
    public static ErrorInfo ToErrorInfo(this Exception exception) => exception switch
    {
        OperationCanceledException => new ErrorInfo(L.Localized("cancelError")) { IsCanceled = true },
        HttpRequestException => new ErrorInfo(L.Localized("httpConnectionError")),
        _ => new ErrorInfo(exception.Message),
    };

    public static ErrorInfo ToErrorInfo<T>(this ValueResult<T, GraphQLClientError> result)
        => new(result.Error ?? string.Empty)
        {
            IsCanceled = result.Reason == GraphQLClientError.Canceled || result.Exception is OperationCanceledException,
        };
}
