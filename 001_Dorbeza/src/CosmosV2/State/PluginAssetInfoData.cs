/*
 * Immutable plugin asset record with the same shape as ApplicationAssetInfoData, except that
 * AssetType is a PluginAssetType. It holds a required __typename and an optional refresh URL,
 * version, size and operating system.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class PluginAssetInfoData
{
    public PluginAssetInfoData(
        string __typename,
        global::Dorbeza.CosmosV2.PluginAssetType? assetType = default,
        string? packageFileRefreshUrl = default,
        string? version = default,
        double? packageFileSize = default,
        global::Dorbeza.CosmosV2.OperatingSystem? os = default)
    {
        // A null __typename throws ArgumentNullException; the rest are stored as given. A null
        // PackageFileSize means no size was supplied, which is distinct from a size of 0.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        AssetType = assetType;
        PackageFileRefreshUrl = packageFileRefreshUrl;
        Version = version;
        PackageFileSize = packageFileSize;
        Os = os;
    }

    public string __typename { get; }
    public global::Dorbeza.CosmosV2.PluginAssetType? AssetType { get; }
    public string? PackageFileRefreshUrl { get; }
    public string? Version { get; }
    public double? PackageFileSize { get; }
    public global::Dorbeza.CosmosV2.OperatingSystem? Os { get; }
}
