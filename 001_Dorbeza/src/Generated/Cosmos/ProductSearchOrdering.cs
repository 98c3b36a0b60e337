using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<ProductSearchOrdering>))]
    public enum ProductSearchOrdering
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("highestRatings")]
        HighestRatings = 1,
        [JsonStringEnumMemberName("mostDownloaded")]
        MostDownloaded = 2,
        [JsonStringEnumMemberName("recentlyReleased")]
        RecentlyReleased = 3,
    }
}
