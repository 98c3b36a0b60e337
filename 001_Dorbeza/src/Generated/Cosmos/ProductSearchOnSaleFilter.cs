using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<ProductSearchOnSaleFilter>))]
    public enum ProductSearchOnSaleFilter
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("all")]
        All = 1,
        [JsonStringEnumMemberName("notOnSale")]
        NotOnSale = 2,
        [JsonStringEnumMemberName("onSale")]
        OnSale = 3,
    }
}
