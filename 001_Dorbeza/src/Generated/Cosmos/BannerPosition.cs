using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Converters;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// A banner can either be on the bottom or floating
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
[JsonConverter(typeof(DefaultFallbackStringEnumConverter<BannerPosition>))]
public enum BannerPosition
{
    [JsonIgnore]
    Unknown = 0,
    /// <summary>
    /// /// Bottom - banners are placed at the bottom of the page, just above the footer :
    /// </summary>
    [JsonStringEnumMemberName("BOTTOM")]
    Bottom = 1,
    /// <summary>
    /// /// Floating - banners are placed above the page, simulating a floating experience :
    /// </summary>
    [JsonStringEnumMemberName("FLOATING")]
    Floating = 2,
}
