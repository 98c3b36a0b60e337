/*
 * Immutable holder for one application asset record: a required __typename string plus an optional
 * asset type, refresh URL, version, package size and operating system. All of these are set once
 * through the constructor and exposed as get-only properties.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ApplicationAssetInfoData
{
    public ApplicationAssetInfoData(
        string __typename,
        global::Dorbeza.CosmosV2.ApplicationAssetType? assetType = default,
        string? packageFileRefreshUrl = default,
        string? version = default,
        double? packageFileSize = default,
        global::Dorbeza.CosmosV2.OperatingSystem? os = default)
    {
        // Only __typename is checked: a null here throws ArgumentNullException. Every other
        // argument may be null, and a null PackageFileSize is kept as null rather than 0.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        AssetType = assetType;
        PackageFileRefreshUrl = packageFileRefreshUrl;
        Version = version;
        PackageFileSize = packageFileSize;
        Os = os;
    }

    public string __typename { get; }
    public global::Dorbeza.CosmosV2.ApplicationAssetType? AssetType { get; }
    public string? PackageFileRefreshUrl { get; }
    public string? Version { get; }
    public double? PackageFileSize { get; }
    public global::Dorbeza.CosmosV2.OperatingSystem? Os { get; }
}
