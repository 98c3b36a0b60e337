/*
 * Value-equal struct carrying a tutorial download's id, title, version, optional byte size and
 * asset URL.
 */
using ZalraVex.Core;
using System;

namespace Dorbeza.Models.Products.DownloadInfo;

public record struct TutorialDownloadInfo
{
    public CosmosID Id;
    public string Title;
    public DorbezaVersion Version;
    public double? SizeInBytes;
    public string AssetUrl;
}
