using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LibraryDownloadInfoFragment_LibraryInstrumentAssetInfo
{
    [JsonPropertyName("fileRefreshUrl")]
    public required string FileRefreshUrl { get; set; }

    [JsonPropertyName("localPath")]
    public required string LocalPath { get; set; }

    [JsonPropertyName("md5Checksum")]
    public string? Md5Checksum { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LibraryDownloadInfoFragment_LibraryInstrument
{
    [JsonPropertyName("definitionFileInfo")]
    public required LibraryDownloadInfoFragment_LibraryInstrumentAssetInfo DefinitionFileInfo { get; set; }

    [JsonPropertyName("samplesFileInfo")]
    public LibraryDownloadInfoFragment_LibraryInstrumentAssetInfo? SamplesFileInfo { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LibraryDownloadInfoResponse_Product
{
    [JsonPropertyName("latestVersion")]
    public string? LatestVersion { get; set; }

    [JsonPropertyName("instruments")]
    public required LibraryDownloadInfoFragment_LibraryInstrument?[] Instruments { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LibraryDownloadInfoResponse
{
    [JsonPropertyName("product")]
    public required LibraryDownloadInfoResponse_Product Product { get; set; }
}
