#nullable disable
#pragma warning disable
namespace Dorbeza.Generated.Cosmos
{
    using global::Dorbeza.Models.GraphQL;
    using global::System;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Context class for source generator.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.ElementsForPackArguments))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.ElementsForPackArguments>))]
    public partial class ElementsForPackArgumentsContext : JsonSerializerContext
    {
    }
}
