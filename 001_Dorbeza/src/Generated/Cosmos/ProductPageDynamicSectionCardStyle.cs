using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<ProductPageDynamicSectionCardStyle>))]
    public enum ProductPageDynamicSectionCardStyle
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("compact")]
        Compact = 1,
        [JsonStringEnumMemberName("large")]
        Large = 2,
        [JsonStringEnumMemberName("regular")]
        Regular = 3,
    }
}
