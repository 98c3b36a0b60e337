using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Models.GraphQL;

#nullable enable

/// <summary>
/// Represents a GraphQL operation, supplying the JSON deserialization metadata for
/// the request and response, along with the body and type of operation.
/// </summary>
/// <typeparam name="ResponseType">The type of record expected to be returned.</typeparam>
/// <typeparam name="RequestType">The type of input to send in the query.</typeparam>
public interface IGraphQLOperation<ResponseType, RequestType>
{
    // Cosmos API supports persisted queries, which are identified by a hash.
    // Make sure to include a query body, even if the query is persisted, in case a custom backend is needed.
    string Body { get; }
    /// <summary>
    /// Hash names the persisted query; it must identify the same query as Body.
    /// </summary>
    string Hash { get; }
    string OperationName { get; }
    OperationType OperationType { get; }

    JsonTypeInfo<GraphQLResponse<ResponseType>> ResponseTypeInfo { get; }
    /// <summary>
    /// TypeInfo covers the bare variables; RequestTypeInfo covers them wrapped in GraphQLRequest.
    /// </summary>
    JsonTypeInfo<RequestType> TypeInfo { get; }

    JsonTypeInfo<GraphQLRequest<RequestType>> RequestTypeInfo { get; }
}
