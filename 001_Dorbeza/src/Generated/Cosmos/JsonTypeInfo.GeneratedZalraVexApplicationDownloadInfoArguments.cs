namespace Dorbeza.Generated.Cosmos
{
    using global::System.Text.Json.Serialization;

    /// <summary>
    /// Contains JSON type information for the specified types.
    /// </summary>
    [JsonSourceGenerationOptions(WriteIndented = false)]
    [JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoArguments))]
    [JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoArguments>))]
    public partial class ApplicationDownloadInfoArgumentsContext : JsonSerializerContext
    {
    }
}
