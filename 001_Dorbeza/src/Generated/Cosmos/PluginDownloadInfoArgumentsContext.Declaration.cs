namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.PluginDownloadInfoArguments))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.PluginDownloadInfoArguments>))]
    public partial class PluginDownloadInfoArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
