using System.Text.Json.Serialization;

namespace Dorbeza.Models.GraphQL;

[JsonSourceGenerationOptions(WriteIndented = false)]
[JsonSerializable(typeof(Unit))]
[JsonSerializable(typeof(GraphQLRequest<Unit>))]
[JsonSerializable(typeof(GraphQLExtensions))]
public partial class GraphQLJsonContext : JsonSerializerContext
{
}
