/*
 * Kinds of GraphQL operation, as reported by IGraphQLOperation.OperationType.
 */
namespace Dorbeza.Models.GraphQL;

public enum OperationType
{
    Query,
    Mutation,
    Subscription,
}
