using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<ProductSearchPriceFilter>))]
    public enum ProductSearchPriceFilter
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("all")]
        All = 1,
        [JsonStringEnumMemberName("onlyFree")]
        OnlyFree = 2,
        [JsonStringEnumMemberName("onlyPaid")]
        OnlyPaid = 3,
    }
}
