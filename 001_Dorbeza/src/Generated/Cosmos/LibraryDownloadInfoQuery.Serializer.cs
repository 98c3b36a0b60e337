namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::LibraryDownloadInfoResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::LibraryDownloadInfoResponse>))]
    public partial class LibraryDownloadInfoResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
