using System;
using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<OperatingSystem>))]
    public enum OperatingSystem
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("Android")]
        Android = 1,
        [JsonStringEnumMemberName("iOS")]
        IOS = 2,
        [JsonStringEnumMemberName("linux")]
        Linux = 3,
        [JsonStringEnumMemberName("mac")]
        Mac = 4,
        [JsonStringEnumMemberName("macAppleSilicon")]
        MacAppleSilicon = 5,
        [JsonStringEnumMemberName("macIntel")]
        MacIntel = 6,
        [JsonStringEnumMemberName("macOs")]
        MacOs = 7,
        [JsonStringEnumMemberName("win")]
        Win = 8,
        [JsonStringEnumMemberName("winArm64")]
        WinArm64 = 9,
    }
}
