namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.ResolveProductArguments))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.ResolveProductArguments>))]
    public partial class ResolveProductArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
