using Dorbeza.CosmosV2;

namespace Dorbeza.Extensions;

public static class ProductExtensions
{
    public static ProductVariant ToProductVariant(this ProductVersionType versionType) => versionType switch
    {
        ProductVersionType.Beta => ProductVariant.Beta,
        _ => ProductVariant.Release,
    };

    /// <summary>
    /// The product type as shown to the user, e.g. "Plugin".
    /// </summary>
    public static string ToLocalizedString(this ProductType productType) => productType switch
    {
        ProductType.Api => "API".Localized(),
        ProductType.Application => "Application".Localized(),
        ProductType.Element => "Element".Localized(),
        ProductType.Elementpack => "Element Pack".Localized(),
        ProductType.Library => "Library".Localized(),
        ProductType.Plugin => "Plugin".Localized(),
        ProductType.Project => "Project".Localized(),
        ProductType.Tutorial => "Course".Localized(),
        _ => productType.ToString(),
    };

    /// <summary>
    /// MSIX applications are installed as packages; every other kind through its installer or files.
    /// </summary>
    public static bool IsPackaged(this ApplicationAssetType assetType) => assetType == ApplicationAssetType.Msix;

    /// <summary>
    /// Plugin assets that are run as an installer rather than copied into a plugin folder.
    /// </summary>
    public static bool IsInstaller(this PluginAssetType assetType)
        => assetType is PluginAssetType.Exe or PluginAssetType.Msi or PluginAssetType.Msix or PluginAssetType.Pkg;

    /// <summary>
    /// The application asset kind of an installer plugin asset; null for assets that are not installers.
    /// </summary>
    public static ApplicationAssetType? ToApplicationAssetType(this PluginAssetType assetType) => assetType switch
    {
        PluginAssetType.Exe => ApplicationAssetType.Exe,
        PluginAssetType.Msi => ApplicationAssetType.Msi,
        PluginAssetType.Msix => ApplicationAssetType.Msix,
        PluginAssetType.Pkg => ApplicationAssetType.Pkg,
        _ => null,
    };
}
