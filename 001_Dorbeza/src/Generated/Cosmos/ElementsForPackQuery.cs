using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record ElementsForPackArguments(
    [property: JsonPropertyName("packId")] string? PackId,
    [property: JsonPropertyName("paging")] PagingInput Paging);

[GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class ElementsForPackQuery : Dorbeza.Models.GraphQL.IGraphQLOperation<ElementsForPackResponse, ElementsForPackArguments>
{
    #region query
    
    public string Body { get; } = "query ElementsForPack($packId: String, $paging: PagingInput) { elements_search(filter: {packId: $packId}, paging: $paging) { items { id title audioFileRefreshUrl } totalCount }}";
    
    public string Hash { get; } = "dea9c8cfddfdbeaa03ac0220d81b78693c610ef2d04e92f54eaffdcf6bc9a98f";
    
    #endregion

    public string OperationName { get; } = "ElementsForPack";

    private ElementsForPackQuery()
    {
    }

    public Models.GraphQL.OperationType OperationType { get; }

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Models.GraphQL.GraphQLResponse<ElementsForPackResponse>> ResponseTypeInfo => ElementsForPackResponseContext.Default.GraphQLResponseElementsForPackResponse;

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementsForPackArguments> TypeInfo => ElementsForPackArgumentsContext.Default.ElementsForPackArguments;

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Models.GraphQL.GraphQLRequest<ElementsForPackArguments>> RequestTypeInfo => ElementsForPackArgumentsContext.Default.GraphQLRequestElementsForPackArguments;

    public static ElementsForPackQuery Instance { get; } = new ElementsForPackQuery();
}
