using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record ApplicationDownloadInfoArguments(
    [property: JsonPropertyName("id")]
    string Id,
    [property: JsonPropertyName("os")]
    OperatingSystem Os,
    [property: JsonPropertyName("productVariant")]
    ProductVariant? ProductVariant);

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class ApplicationDownloadInfoQuery : IGraphQLOperation<ApplicationDownloadInfoResponse, ApplicationDownloadInfoArguments>
{
    public static ApplicationDownloadInfoQuery Instance { get; } = new ApplicationDownloadInfoQuery();

    public string Body { get; } = "query ApplicationDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) { product(id: $id, productType: application, productVariant: $productVariant) { ...ApplicationDownloadInfoFragment }}fragment ApplicationDownloadInfoFragment on ProductApplication { appAssets: assets(os: $os) { assetType packageFileRefreshUrl version } winProps { minSupportedVersion { versionName versionNumber { major minor patch } } }}";

    public string Hash { get; } = "de930361761d683ae91ce7c9f28b696244367c27ea3c5705c23e8903ee2ba984";

    public string OperationName { get; } = "ApplicationDownloadInfo";

    private ApplicationDownloadInfoQuery()
    {
    }

    public OperationType OperationType { get; }

    public JsonTypeInfo<GraphQLResponse<ApplicationDownloadInfoResponse>> ResponseTypeInfo => ApplicationDownloadInfoResponseContext.Default.GraphQLResponseApplicationDownloadInfoResponse;

    public JsonTypeInfo<ApplicationDownloadInfoArguments> TypeInfo => ApplicationDownloadInfoArgumentsContext.Default.ApplicationDownloadInfoArguments;

    public JsonTypeInfo<GraphQLRequest<ApplicationDownloadInfoArguments>> RequestTypeInfo => ApplicationDownloadInfoArgumentsContext.Default.GraphQLRequestApplicationDownloadInfoArguments;
}
