namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(
        WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.ResolveProductResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.ResolveProductResponse>))]
    public partial class ResolveProductResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
