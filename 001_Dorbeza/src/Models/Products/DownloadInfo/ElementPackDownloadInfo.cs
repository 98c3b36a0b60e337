using System;
using System.Collections.Generic;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.DownloadInfo
{
    /// <summary>
    /// Contains data for checking element pack install status and which
    /// elements require downloading for an element pack's install.
    /// </summary>
    public struct ElementPackDownloadInfo
    {
        public CosmosID Id;
        public string Title;
        public DorbezaVersion? Version;

        public double? SizeInBytes;

        /// <summary>
        /// Copying this struct shares the same list, not a copy of its elements.
        /// </summary>
        public List<ElementDownloadInfo>? Elements;
    }
}
