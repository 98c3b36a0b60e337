using System.CodeDom.Compiler;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class TutorialDownloadInfoQuery : IGraphQLOperation<TutorialDownloadInfoResponse, TutorialDownloadInfoArguments>
{
    public string Body { get; } = "query TutorialDownloadInfo($id: String!, $productVariant: ProductVariant) { product(id: $id, productType: tutorial, productVariant: $productVariant) { ...TutorialDownloadInfoFragment }}fragment TutorialDownloadInfoFragment on ProductTutorial { tutorialAssets: assets { fileSize fileRefreshUrl }}";
    public string Hash { get; } = "6565c8f1149d494a99373ed6737d9fa3ae1becbea09bf0e919160f1c55461cfa";
    public string OperationName { get; } = "TutorialDownloadInfo";
    
    private TutorialDownloadInfoQuery() {}
    
    public OperationType OperationType { get; }
    public JsonTypeInfo<GraphQLResponse<TutorialDownloadInfoResponse>> ResponseTypeInfo => TutorialDownloadInfoResponseContext.Default.GraphQLResponseTutorialDownloadInfoResponse;
    public JsonTypeInfo<TutorialDownloadInfoArguments> TypeInfo => TutorialDownloadInfoArgumentsContext.Default.TutorialDownloadInfoArguments;
    public JsonTypeInfo<GraphQLRequest<TutorialDownloadInfoArguments>> RequestTypeInfo => TutorialDownloadInfoArgumentsContext.Default.GraphQLRequestTutorialDownloadInfoArguments;
    
    public static TutorialDownloadInfoQuery Instance { get; } = new();
}
