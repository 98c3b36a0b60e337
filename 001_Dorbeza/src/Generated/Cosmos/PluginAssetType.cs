using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<PluginAssetType>))]
    public enum PluginAssetType
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("aax")]
        Aax = 1,
        [JsonStringEnumMemberName("au")]
        Au = 2,
        [JsonStringEnumMemberName("exe")]
        Exe = 3,
        [JsonStringEnumMemberName("msi")]
        Msi = 4,
        [JsonStringEnumMemberName("msix")]
        Msix = 5,
        [JsonStringEnumMemberName("pkg")]
        Pkg = 6,
        [JsonStringEnumMemberName("vst3")]
        Vst3 = 7,
        [JsonStringEnumMemberName("zip")]
        Zip = 8,
    }
}
