namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.HomePageResponse>))]
    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
