using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record PluginDownloadInfoArguments(
    [property: JsonPropertyName("id")]
    string Id,
    [property: JsonPropertyName("os")]
    OperatingSystem Os,
    [property: JsonPropertyName("productVariant")]
    ProductVariant? ProductVariant);

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class PluginDownloadInfoQuery : IGraphQLOperation<PluginDownloadInfoResponse, PluginDownloadInfoArguments>
{
    public static PluginDownloadInfoQuery Instance { get; } = new PluginDownloadInfoQuery();

    public string Body { get; } = "query PluginDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) { product(id: $id, productType: plugin, productVariant: $productVariant) { ...PluginDownloadInfoFragment }}fragment PluginDownloadInfoFragment on ProductPlugin { pluginAssets: assets(os: $os) { assetType packageFileRefreshUrl version } winProps { minSupportedVersion { versionName versionNumber { major minor patch } } }}";

    public string Hash { get; } = "17521112970f34ac430a9fe1c4389dab36c386fc1a57f84de0f5363c5aeb6125";

    public string OperationName { get; } = "PluginDownloadInfo";

    private PluginDownloadInfoQuery()
    {
    }

    public OperationType OperationType { get; }

    public JsonTypeInfo<GraphQLResponse<PluginDownloadInfoResponse>> ResponseTypeInfo => PluginDownloadInfoResponseContext.Default.GraphQLResponsePluginDownloadInfoResponse;

    public JsonTypeInfo<PluginDownloadInfoArguments> TypeInfo => PluginDownloadInfoArgumentsContext.Default.PluginDownloadInfoArguments;

    public JsonTypeInfo<GraphQLRequest<PluginDownloadInfoArguments>> RequestTypeInfo => PluginDownloadInfoArgumentsContext.Default.GraphQLRequestPluginDownloadInfoArguments;
}
