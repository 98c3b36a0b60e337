using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.DownloadInfo
{
    /// <summary>
    /// Represents data required to check if a plugin requires install,
    /// and if not, how to trigger a download. It may have multiple (up to
    /// 2) assets to download and install.
    /// </summary>
    public struct PluginDownloadInfo
    {
        public CosmosID Id;
        public string ApplicationId;

        public string Title;
        public DorbezaVersion Version;

        /// <summary>
        /// Non-nullable type, yet default(PluginDownloadInfo) leaves this null; copies of the
        /// struct share one list.
        /// </summary>
        public List<AssetInfo> Assets;

        public bool DisplayInstallerUI;

        public struct AssetInfo
        {
            /// <summary>
            /// Nullable: an asset entry may lack a URL.
            /// </summary>
            public string? AssetUrl;
            public CosmosV2.PluginAssetType AssetType;
        }
    }
}
