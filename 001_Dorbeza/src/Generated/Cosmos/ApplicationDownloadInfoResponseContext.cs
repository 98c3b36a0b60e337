namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoResponse>))]
    public partial class ApplicationDownloadInfoResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
