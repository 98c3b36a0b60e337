/*
 * Immutable value naming an application asset to install by its asset type and Id, plus whether
 * the installer's own UI is shown.
 */
using PolyType;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dorbeza.Models;

/// <summary>
/// Describes what App Asset to install.
/// </summary>
public readonly record struct AppAsset(CosmosV2.ApplicationAssetType Type, string Id, bool DisplayInstallerUI)
{
    public CosmosV2.ApplicationAssetType Type { get; } = Type;

    public string Id { get; } = Id;

    public bool DisplayInstallerUI { get; } = DisplayInstallerUI;
}
