namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.PluginDownloadInfoResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.PluginDownloadInfoResponse>))]
    public partial class PluginDownloadInfoResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
