using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ApplicationDownloadInfoFragment_ApplicationAssetInfo
{
    [JsonPropertyName("assetType")]
    public required ApplicationAssetType AssetType { get; set; }

    [JsonPropertyName("packageFileRefreshUrl")]
    public required string PackageFileRefreshUrl { get; set; }

    [JsonPropertyName("version")]
    public string? Version { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ApplicationDownloadInfoFragment_WinAppProps
{
    [JsonPropertyName("minSupportedVersion")]
    public OsVersion? MinSupportedVersion { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class OsVersion_OsVersionNumber
{
    [JsonPropertyName("major")]
    public required int Major { get; set; }

    [JsonPropertyName("minor")]
    public int? Minor { get; set; }

    [JsonPropertyName("patch")]
    public int? Patch { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class OsVersion
{
    [JsonPropertyName("versionName")]
    public string? VersionName { get; set; }

    [JsonPropertyName("versionNumber")]
    public required OsVersion_OsVersionNumber VersionNumber { get; set; }
}
