namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.ElementsForPackResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.ElementsForPackResponse>))]
    public partial class ElementsForPackResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
