using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Models.Banners;

[JsonSourceGenerationOptions(WriteIndented = false)]
[JsonSerializable(typeof(GraphQLResponse<BannerRoot>))]
public partial class BannerJsonContext : JsonSerializerContext
{
}
