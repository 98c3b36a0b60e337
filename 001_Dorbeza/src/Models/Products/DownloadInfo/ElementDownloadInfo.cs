using System;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.DownloadInfo
{
    /// <summary>
    /// Represents information about an element within an element pack (or individually
    /// purchased) download.
    /// </summary>
    public struct ElementDownloadInfo
    {
        public CosmosID Id;
        public string Title;
        /// <summary>
        /// Title of the element pack this element belongs to.
        /// </summary>
        public string PackTitle;

        /// <summary>
        /// Nullable here, while application and plugin download info always carry a version.
        /// </summary>
        public DorbezaVersion? Version;

        /// <summary>
        /// Only populated in cases where the url is available from a webview,
        /// such as the activation container. This should be provided to the generic
        /// downloader as an alternative to manual refresh.
        /// </summary>
        public string? AudioRefreshUrl;
    }
}
