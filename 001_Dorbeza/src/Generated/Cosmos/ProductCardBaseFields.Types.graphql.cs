using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class PartnerInfo
{
    [JsonPropertyName("name")]
    public required string Name { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ApplicationAssetInfo
{
    [JsonPropertyName("assetType")]
    public required ApplicationAssetType AssetType { get; set; }

    [JsonPropertyName("packageFileSize")]
    public double? PackageFileSize { get; set; }

    [JsonPropertyName("version")]
    public string? Version { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class PluginAssetInfo
{
    [JsonPropertyName("assetType")]
    public required PluginAssetType AssetType { get; set; }

    [JsonPropertyName("packageFileSize")]
    public double? PackageFileSize { get; set; }

    [JsonPropertyName("version")]
    public string? Version { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LicensePrices_BasePrice_LicensePrice
{
    [JsonPropertyName("amount")]
    public required double Amount { get; set; }

    [JsonPropertyName("currency")]
    public required CurrencyCode Currency { get; set; }

    [JsonPropertyName("formattedPrice")]
    public string? FormattedPrice { get; set; }

    [JsonPropertyName("trialDays")]
    public double? TrialDays { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class LicensePrices_DiscountPrice_LicensePrice
{
    [JsonPropertyName("amount")]
    public required double Amount { get; set; }

    [JsonPropertyName("formattedPrice")]
    public string? FormattedPrice { get; set; }

    [JsonPropertyName("trialDays")]
    public double? TrialDays { get; set; }
}
