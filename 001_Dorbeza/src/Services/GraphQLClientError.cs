using System.Text.Json;

namespace Dorbeza.Services;



/// <summary>
/// The a list of GraphQL client errors.
/// </summary>
public enum GraphQLClientError
{
    /// <summary>
    /// Unknown is zero, so an unset error never claims a specific cause.
    /// </summary>
    Unknown,
    PersistedQueryNotFound,
    NotImplemented,
    NoData,
    Canceled,
    HttpConnection,
    GraphQL,
    JSON,
}
