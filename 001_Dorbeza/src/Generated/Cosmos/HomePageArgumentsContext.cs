namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.HomePageArguments))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.HomePageArguments>))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    public partial class HomePageArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
