namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArguments))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArguments>))]
    public partial class LibraryDownloadInfoArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
