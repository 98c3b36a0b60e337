using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Converters;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// A banner can be of different types, Alert or Promo
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
[JsonConverter(typeof(DefaultFallbackStringEnumConverter<BannerType>))]
public enum BannerType
{
    [JsonIgnore]
    Unknown = 0,
    /// <summary>
    /// /// In these cases no 'learn more' button, simpler format
    /// </summary>
    [JsonStringEnumMemberName("ALERT")]
    Alert = 1,
    /// <summary>
    /// /// promos will follow the flow: image with transparent background, title, description, 'learn more'(link) and 'dismiss'
    /// </summary>
    [JsonStringEnumMemberName("PROMO")]
    Promo = 2,
}
