using System;
using Dorbeza.Models.GraphQL;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.DownloadInfo;

/// <summary>
/// Represents data required to check if an application requires install, and if not, how to trigger a download.
/// </summary>
public struct ApplicationDownloadInfo
{
    public CosmosID Id;
    public string ApplicationId;
    public string Title;
    public DorbezaVersion Version;

    /// <summary>
    /// May be null; check it before starting a download. AssetType describes the asset at this URL.
    /// </summary>
    public string? AssetUrl;
    public CosmosV2.ApplicationAssetType AssetType;
    public bool DisplayInstallerUI;
}
