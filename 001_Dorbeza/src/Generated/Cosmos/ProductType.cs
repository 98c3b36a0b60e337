using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<ProductType>))]
    public enum ProductType
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("api")]
        Api = 1,
        [JsonStringEnumMemberName("application")]
        Application = 2,
        [JsonStringEnumMemberName("element")]
        Element = 3,
        [JsonStringEnumMemberName("elementPack")]
        ElementPack = 4,
        [JsonStringEnumMemberName("library")]
        Library = 5,
        [JsonStringEnumMemberName("plugin")]
        Plugin = 6,
        [JsonStringEnumMemberName("project")]
        Project = 7,
        [JsonStringEnumMemberName("tutorial")]
        Tutorial = 8,
    }
}
