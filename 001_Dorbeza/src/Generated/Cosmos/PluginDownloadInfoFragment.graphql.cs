/*
 * Two JSON shapes for plugin download data. The first holds the minimum supported OS version of a
 * Windows effect. The second holds one plugin asset's type, its package refresh URL and an
 * optional version.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Generated.Cosmos;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class PluginDownloadInfoFragment_WinEffectProps
    {
        /// <summary>
        /// Not marked required, so JSON without minSupportedVersion leaves the property at its
        /// default.
        /// </summary>
        [JsonPropertyName("minSupportedVersion")]
        public global::Dorbeza.Generated.Cosmos.OsVersion MinSupportedVersion { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class PluginDownloadInfoFragment_PluginAssetInfo
    {
        [JsonPropertyName("assetType")]
        public required global::Dorbeza.Generated.Cosmos.PluginAssetType AssetType { get; set; }

        [JsonPropertyName("packageFileRefreshUrl")]
        public required string PackageFileRefreshUrl { get; set; }

        /// <summary>
        /// Version may be null or absent, while AssetType and PackageFileRefreshUrl must be set.
        /// </summary>
        [JsonPropertyName("version")]
        public string? Version { get; set; }
    }
}
