namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.TutorialDownloadInfoResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.TutorialDownloadInfoResponse>))]
    public partial class TutorialDownloadInfoResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
