namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::LibraryDownloadInfoArguments))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::LibraryDownloadInfoArguments>))]
    public partial class LibraryDownloadInfoArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
