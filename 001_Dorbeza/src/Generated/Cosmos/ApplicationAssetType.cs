using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Converters;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// Defines the available types of application downloads
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
[JsonConverter(typeof(DefaultFallbackStringEnumConverter<ApplicationAssetType>))]
public enum ApplicationAssetType
{
    [JsonIgnore]
    Unknown = 0,
    [JsonStringEnumMemberName("app")]
    App = 1,
    [JsonStringEnumMemberName("deb")]
    Deb = 2,
    [JsonStringEnumMemberName("dmg")]
    Dmg = 3,
    [JsonStringEnumMemberName("exe")]
    Exe = 4,
    [JsonStringEnumMemberName("msi")]
    Msi = 5,
    [JsonStringEnumMemberName("msix")]
    Msix = 6,
    [JsonStringEnumMemberName("pkg")]
    Pkg = 7,
    [JsonStringEnumMemberName("rpm")]
    Rpm = 8,
    [JsonStringEnumMemberName("zip")]
    Zip = 9,
}
