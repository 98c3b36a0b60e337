/*
 * Pairs result interfaces with immutable classes for banner, element pack, download-info,
 * product-resolve, support, refund and cancel operations. Each class constructor assigns its
 * arguments to get-only properties without validation. Download-info and resolve results expose
 * their product through an interface that has one class per product kind. Most download-info kind
 * classes are empty, and data appears only on the kind that matches the operation, so consumers
 * tell the cases apart by runtime type. Nullable annotations mark which values may be absent, but
 * nothing here enforces them at run time.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The banner is nullable, so callers must handle a result that has no banner.
    /// </summary>
    public interface IGetBannerResult
    {
        IGetBanner_Banners_getActiveBanner? Banners_getActiveBanner { get; }
    }

    public class GetBannerResult : IGetBannerResult
    {
        /// <summary>
        /// Accepts null and stores it unchanged.
        /// </summary>
        public GetBannerResult(IGetBanner_Banners_getActiveBanner? banners_getActiveBanner)
        {
            Banners_getActiveBanner = banners_getActiveBanner;
        }

        public IGetBanner_Banners_getActiveBanner? Banners_getActiveBanner { get; }
    }

    /// <summary>
    /// StartDate is a non-null string while EndDate may be null; both stay as text, and callers
    /// must parse them.
    /// </summary>
    public interface IGetBanner_Banners_getActiveBanner
    {
        string Id { get; }
        string Name { get; }
        BannerType Type { get; }
        BannerPosition Position { get; }
        bool IsPersistent { get; }
        /// <summary>
        /// Title and description are lists of text parts, each with its own optional Color, so a
        /// heading can mix differently coloured segments; either list may be null.
        /// </summary>
        IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerTitle>? BannerTitle { get; }
        IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerDescription>? BannerDescription { get; }
        string? ImageSrc { get; }
        string? BackgroundColor { get; }
        string? CtaText { get; }
        string? CtaUrl { get; }
        string StartDate { get; }
        string? EndDate { get; }
    }

    public class GetBanner_Banners_getActiveBanner_Banner : IGetBanner_Banners_getActiveBanner
    {
        /// <summary>
        /// Assigns all thirteen arguments in order with no checks. Nullable annotations are
        /// compile-time only, so a null id or name passed here is stored as is.
        /// </summary>
        public GetBanner_Banners_getActiveBanner_Banner(string id, string name, BannerType type, BannerPosition position, bool isPersistent, IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerTitle>? bannerTitle, IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerDescription>? bannerDescription, string? imageSrc, string? backgroundColor, string? ctaText, string? ctaUrl, string startDate, string? endDate)
        {
            Id = id;
            Name = name;
            Type = type;
            Position = position;
            IsPersistent = isPersistent;
            BannerTitle = bannerTitle;
            BannerDescription = bannerDescription;
            ImageSrc = imageSrc;
            BackgroundColor = backgroundColor;
            CtaText = ctaText;
            CtaUrl = ctaUrl;
            StartDate = startDate;
            EndDate = endDate;
        }

        public string Id { get; }

        public string Name { get; }

        public BannerType Type { get; }

        public BannerPosition Position { get; }

        public bool IsPersistent { get; }

        public IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerTitle>? BannerTitle { get; }

        public IReadOnlyList<IGetBanner_Banners_getActiveBanner_BannerDescription>? BannerDescription { get; }

        public string? ImageSrc { get; }

        public string? BackgroundColor { get; }

        public string? CtaText { get; }

        public string? CtaUrl { get; }

        public string StartDate { get; }

        public string? EndDate { get; }
    }

    public interface IGetBanner_Banners_getActiveBanner_BannerTitle
    {
        string? Color { get; }
        string Text { get; }
    }

    /// <summary>
    /// Has the same shape as the description part class, but it implements the title interface, so
    /// the two are not interchangeable.
    /// </summary>
    public class GetBanner_Banners_getActiveBanner_BannerTitle_BannerTextPart : IGetBanner_Banners_getActiveBanner_BannerTitle
    {
        public GetBanner_Banners_getActiveBanner_BannerTitle_BannerTextPart(string? color, string text)
        {
            Color = color;
            Text = text;
        }

        public string? Color { get; }

        public string Text { get; }
    }

    public interface IGetBanner_Banners_getActiveBanner_BannerDescription
    {
        string? Color { get; }
        string Text { get; }
    }

    /// <summary>
    /// Mirrors the title part class for the description list.
    /// </summary>
    public class GetBanner_Banners_getActiveBanner_BannerDescription_BannerTextPart : IGetBanner_Banners_getActiveBanner_BannerDescription
    {
        public GetBanner_Banners_getActiveBanner_BannerDescription_BannerTextPart(string? color, string text)
        {
            Color = color;
            Text = text;
        }

        public string? Color { get; }

        public string Text { get; }
    }

    public interface IElementsForPackResult
    {
        IElementsForPack_Elements_search? Elements_search { get; }
    }

    /// <summary>
    /// Stores the search block unchanged; null is allowed.
    /// </summary>
    public class ElementsForPackResult : IElementsForPackResult
    {
        public ElementsForPackResult(IElementsForPack_Elements_search? elements_search)
        {
            Elements_search = elements_search;
        }

        public IElementsForPack_Elements_search? Elements_search { get; }
    }

    public interface IElementsForPack_Elements_search
    {
        /// <summary>
        /// TotalCount is its own property, and nothing here derives it from Items.Count.
        /// </summary>
        IReadOnlyList<IElementsForPack_Elements_search_Items> Items { get; }
        int TotalCount { get; }
    }

    public interface IElementsForPack_Elements_search_Items
    {
        string Id { get; }
        string Title { get; }
        /// <summary>
        /// Each element item has a non-null audio URL.
        /// </summary>
        string AudioFileRefreshUrl { get; }
    }

    public interface IApplicationDownloadInfoResult
    {
        IApplicationDownloadInfo_Product Product { get; }
    }

    public class ApplicationDownloadInfoResult : IApplicationDownloadInfoResult
    {
        /// <summary>
        /// Stores the product reference as given; no null check despite the non-nullable parameter
        /// type.
        /// </summary>
        public ApplicationDownloadInfoResult(IApplicationDownloadInfo_Product product)
        {
            Product = product;
        }

        public IApplicationDownloadInfo_Product Product { get; }
    }

    /// <summary>
    /// Declares no members, so the data of an application result can be reached only by casting to
    /// a concrete class.
    /// </summary>
    public interface IApplicationDownloadInfo_Product
    {
    }

    /// <summary>
    /// This and the following five product-kind classes are empty; a result of any of these kinds
    /// carries no download data.
    /// </summary>
    public class ApplicationDownloadInfo_Product_ProductApi : IApplicationDownloadInfo_Product
    {
    }

    public class ApplicationDownloadInfo_Product_ProductElementPack : IApplicationDownloadInfo_Product
    {
    }

    public class ApplicationDownloadInfo_Product_ProductLibrary : IApplicationDownloadInfo_Product
    {
    }

    public class ApplicationDownloadInfo_Product_ProductPlugin : IApplicationDownloadInfo_Product
    {
    }

    public class ApplicationDownloadInfo_Product_ProductProject : IApplicationDownloadInfo_Product
    {
    }

    public class ApplicationDownloadInfo_Product_ProductTutorial : IApplicationDownloadInfo_Product
    {
    }

    /// <summary>
    /// Version may be null, while AssetType and the package URL are declared as present.
    /// </summary>
    public interface IApplicationDownloadInfo_Product_AppAssets
    {
        ApplicationAssetType AssetType { get; }
        string PackageFileRefreshUrl { get; }
        string? Version { get; }
    }

    public interface IApplicationDownloadInfo_Product_WinProps
    {
        IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }

    public interface IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        string? VersionName { get; }
        IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }

    /// <summary>
    /// Major is required, while Minor and Patch may be null; a minimum of 10 would have Major 10
    /// and Minor and Patch null.
    /// </summary>
    public interface IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        int Major { get; }
        int? Minor { get; }
        int? Patch { get; }
    }

    /// <summary>
    /// Stores a nullable minimum version; null means no minimum was supplied.
    /// </summary>
    public class ApplicationDownloadInfo_Product_WinProps_WinAppProps : IApplicationDownloadInfo_Product_WinProps
    {
        public ApplicationDownloadInfo_Product_WinProps_WinAppProps(IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion? minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        public IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }

    public interface IPluginDownloadInfoResult
    {
        IPluginDownloadInfo_Product Product { get; }
    }

    public class PluginDownloadInfoResult : IPluginDownloadInfoResult
    {
        /// <summary>
        /// Stores the product as given; callers test its runtime type to reach plugin data.
        /// </summary>
        public PluginDownloadInfoResult(IPluginDownloadInfo_Product product)
        {
            Product = product;
        }

        public IPluginDownloadInfo_Product Product { get; }
    }

    /// <summary>
    /// Declares no members; only the plugin kind class below carries data.
    /// </summary>
    public interface IPluginDownloadInfo_Product
    {
    }

    /// <summary>
    /// This and the next five kind classes are empty, so a non-plugin product yields no assets or
    /// Windows properties.
    /// </summary>
    public class PluginDownloadInfo_Product_ProductApi : IPluginDownloadInfo_Product
    {
    }

    public class PluginDownloadInfo_Product_ProductApplication : IPluginDownloadInfo_Product
    {
    }

    public class PluginDownloadInfo_Product_ProductElementPack : IPluginDownloadInfo_Product
    {
    }

    public class PluginDownloadInfo_Product_ProductLibrary : IPluginDownloadInfo_Product
    {
    }

    public class PluginDownloadInfo_Product_ProductProject : IPluginDownloadInfo_Product
    {
    }

    public class PluginDownloadInfo_Product_ProductTutorial : IPluginDownloadInfo_Product
    {
    }

    public interface IPluginDownloadInfo_Product_PluginAssets
    {
        PluginAssetType AssetType { get; }
        string PackageFileRefreshUrl { get; }
        string? Version { get; }
    }

    public interface IPluginDownloadInfo_Product_WinProps
    {
        IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }

    public interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        string? VersionName { get; }
        IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }

    public interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        int Major { get; }
        int? Minor { get; }
        int? Patch { get; }
    }

    /// <summary>
    /// Stores a nullable minimum version, so both WinProps and its MinSupportedVersion may need a
    /// null check.
    /// </summary>
    public class PluginDownloadInfo_Product_WinProps_WinEffectProps : IPluginDownloadInfo_Product_WinProps
    {
        public PluginDownloadInfo_Product_WinProps_WinEffectProps(IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        public IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }

    /// <summary>
    /// Among the plugin download kinds, this class alone holds data: a non-null asset list and
    /// optional Windows properties.
    /// </summary>
    public class PluginDownloadInfo_Product_ProductPlugin : IPluginDownloadInfo_Product
    {
        public PluginDownloadInfo_Product_ProductPlugin(IReadOnlyList<IPluginDownloadInfo_Product_PluginAssets> pluginAssets, IPluginDownloadInfo_Product_WinProps? winProps)
        {
            // Keeps the list reference passed in, so the caller's list becomes the stored value.
            PluginAssets = pluginAssets;
            WinProps = winProps;
        }

        public IReadOnlyList<IPluginDownloadInfo_Product_PluginAssets> PluginAssets { get; }

        public IPluginDownloadInfo_Product_WinProps? WinProps { get; }
    }

    public class PluginDownloadInfo_Product_PluginAssets_PluginAssetInfo : IPluginDownloadInfo_Product_PluginAssets
    {
        /// <summary>
        /// Version may be null; AssetType and PackageFileRefreshUrl are expected to be present.
        /// </summary>
        public PluginDownloadInfo_Product_PluginAssets_PluginAssetInfo(PluginAssetType assetType, string packageFileRefreshUrl, string? version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        public PluginAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string? Version { get; }
    }

    public class PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion : IPluginDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        /// <summary>
        /// VersionName may be null while VersionNumber is required, so a version may be expressed
        /// by number alone.
        /// </summary>
        public PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(string? versionName, IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber versionNumber)
        {
            VersionName = versionName;
            VersionNumber = versionNumber;
        }

        public string? VersionName { get; }

        public IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }

    public class PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber : IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        /// <summary>
        /// Major is a plain int; Minor and Patch are nullable, so 10 with no minor or patch is
        /// stored as (10, null, null).
        /// </summary>
        public PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(int major, int? minor, int? patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public int Major { get; }

        public int? Minor { get; }

        public int? Patch { get; }
    }

    public interface ILibraryDownloadInfoResult
    {
        ILibraryDownloadInfo_Product Product { get; }
    }

    public class LibraryDownloadInfoResult : ILibraryDownloadInfoResult
    {
        /// <summary>
        /// Stores the product as given; callers test its runtime type.
        /// </summary>
        public LibraryDownloadInfoResult(ILibraryDownloadInfo_Product product)
        {
            Product = product;
        }

        public ILibraryDownloadInfo_Product Product { get; }
    }

    /// <summary>
    /// Declares no members; every library kind class shown here is empty.
    /// </summary>
    public interface ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductApi : ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductApplication : ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductElementPack : ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductPlugin : ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductProject : ILibraryDownloadInfo_Product
    {
    }

    public class LibraryDownloadInfo_Product_ProductTutorial : ILibraryDownloadInfo_Product
    {
    }

    /// <summary>
    /// DefinitionFileInfo is required, while SamplesFileInfo may be null, so an instrument can have
    /// a definition without samples.
    /// </summary>
    public interface ILibraryDownloadInfo_Product_Instruments
    {
        ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo DefinitionFileInfo { get; }
        ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? SamplesFileInfo { get; }
    }

    /// <summary>
    /// Each file entry pairs a refresh URL, a local path and an MD5 checksum string.
    /// </summary>
    public interface ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo
    {
        string FileRefreshUrl { get; }
        string LocalPath { get; }
        string Md5Checksum { get; }
    }

    public interface ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo
    {
        string FileRefreshUrl { get; }
        string LocalPath { get; }
        string Md5Checksum { get; }
    }

    public class LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo : ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo
    {
        /// <summary>
        /// Stores the three strings unchanged, with no check that any of them is present.
        /// </summary>
        public LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(string fileRefreshUrl, string localPath, string md5Checksum)
        {
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public string FileRefreshUrl { get; }

        public string LocalPath { get; }

        public string Md5Checksum { get; }
    }

    public interface ITutorialDownloadInfoResult
    {
        ITutorialDownloadInfo_Product Product { get; }
    }

    public class TutorialDownloadInfoResult : ITutorialDownloadInfoResult
    {
        /// <summary>
        /// Stores the product as given; callers test its runtime type to reach tutorial assets.
        /// </summary>
        public TutorialDownloadInfoResult(ITutorialDownloadInfo_Product product)
        {
            Product = product;
        }

        public ITutorialDownloadInfo_Product Product { get; }
    }

    /// <summary>
    /// Declares no members; only the tutorial kind class carries data.
    /// </summary>
    public interface ITutorialDownloadInfo_Product
    {
    }

    /// <summary>
    /// This and the next five kind classes are empty, so a non-tutorial product yields no assets.
    /// </summary>
    public class TutorialDownloadInfo_Product_ProductApi : ITutorialDownloadInfo_Product
    {
    }

    public class TutorialDownloadInfo_Product_ProductApplication : ITutorialDownloadInfo_Product
    {
    }

    public class TutorialDownloadInfo_Product_ProductElementPack : ITutorialDownloadInfo_Product
    {
    }

    public class TutorialDownloadInfo_Product_ProductLibrary : ITutorialDownloadInfo_Product
    {
    }

    public class TutorialDownloadInfo_Product_ProductPlugin : ITutorialDownloadInfo_Product
    {
    }

    public class TutorialDownloadInfo_Product_ProductProject : ITutorialDownloadInfo_Product
    {
    }

    public interface ITutorialDownloadInfo_Product_TutorialAssets
    {
        /// <summary>
        /// FileSize is a nullable double, so a missing size is distinct from zero.
        /// </summary>
        double? FileSize { get; }
        string FileRefreshUrl { get; }
    }

    /// <summary>
    /// Among the tutorial download kinds, this class alone holds data: its asset list.
    /// </summary>
    public class TutorialDownloadInfo_Product_ProductTutorial : ITutorialDownloadInfo_Product
    {
        public TutorialDownloadInfo_Product_ProductTutorial(IReadOnlyList<ITutorialDownloadInfo_Product_TutorialAssets> tutorialAssets)
        {
            TutorialAssets = tutorialAssets;
        }

        public IReadOnlyList<ITutorialDownloadInfo_Product_TutorialAssets> TutorialAssets { get; }
    }

    public class TutorialDownloadInfo_Product_TutorialAssets_TutorialAssetInfo : ITutorialDownloadInfo_Product_TutorialAssets
    {
        /// <summary>
        /// FileSize may be null; the refresh URL is declared as present.
        /// </summary>
        public TutorialDownloadInfo_Product_TutorialAssets_TutorialAssetInfo(double? fileSize, string fileRefreshUrl)
        {
            FileSize = fileSize;
            FileRefreshUrl = fileRefreshUrl;
        }

        public double? FileSize { get; }

        public string FileRefreshUrl { get; }
    }

    /// <summary>
    /// Result type of the ResolveProduct query: the product is non-nullable and gives its id and
    /// kind.
    /// </summary>
    public interface IResolveProductResult
    {
        IResolveProduct_Product Product { get; }
    }

    public class ResolveProductResult : IResolveProductResult
    {
        public ResolveProductResult(IResolveProduct_Product product)
        {
            Product = product;
        }

        /// <summary>
        /// Holds one of the seven kind classes below; all of them expose the same Id and
        /// ProductType.
        /// </summary>
        public IResolveProduct_Product Product { get; }
    }

    public interface IResolveProduct_Product
    {
        string Id { get; }
        ProductType ProductType { get; }
    }

    /// <summary>
    /// Each of the seven kind classes takes ProductType as a constructor argument, so the stored
    /// value comes from the caller and not from the class.
    /// </summary>
    public class ResolveProduct_Product_ProductApi : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductApi(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductApplication : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductApplication(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductElementPack : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductElementPack(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductLibrary : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductLibrary(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductPlugin : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductPlugin(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductProject : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductProject(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    public class ResolveProduct_Product_ProductTutorial : IResolveProduct_Product
    {
        public ResolveProduct_Product_ProductTutorial(string id, ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        public string Id { get; }

        public ProductType ProductType { get; }
    }

    /// <summary>
    /// Wraps a non-null support answer whose Status itself may be null.
    /// </summary>
    public interface IAskSupportResult
    {
        IAskSupport_Help_askSupport Help_askSupport { get; }
    }

    public class AskSupportResult : IAskSupportResult
    {
        public AskSupportResult(IAskSupport_Help_askSupport help_askSupport)
        {
            Help_askSupport = help_askSupport;
        }

        public IAskSupport_Help_askSupport Help_askSupport { get; }
    }

    public interface IAskSupport_Help_askSupport
    {
        /// <summary>
        /// Nullable enum: null means no status value was given.
        /// </summary>
        HelpStatus? Status { get; }
    }

    public class AskSupport_Help_askSupport_AskSupportResult : IAskSupport_Help_askSupport
    {
        public AskSupport_Help_askSupport_AskSupportResult(HelpStatus? status)
        {
            Status = status;
        }

        public HelpStatus? Status { get; }
    }

    public interface IRefundCustomerLicenseResult
    {
        /// <summary>
        /// The refund block is non-null, but both of its fields may be null.
        /// </summary>
        IRefundCustomerLicense_Store_refundCustomerLicense Store_refundCustomerLicense { get; }
    }

    public interface IRefundCustomerLicense_Store_refundCustomerLicense
    {
        /// <summary>
        /// RefundType and Status are both nullable enums, so a refund result may carry neither.
        /// </summary>
        RefundType? RefundType { get; }
        RefundResultStatus? Status { get; }
    }

    public class RefundCustomerLicense_Store_refundCustomerLicense_RefundResult : IRefundCustomerLicense_Store_refundCustomerLicense
    {
        public RefundCustomerLicense_Store_refundCustomerLicense_RefundResult(RefundType? refundType, RefundResultStatus? status)
        {
            RefundType = refundType;
            Status = status;
        }

        public RefundType? RefundType { get; }

        public RefundResultStatus? Status { get; }
    }

    public interface ICancelCustomerLicenseResult
    {
        /// <summary>
        /// A plain bool, unlike the nullable bool results elsewhere in the namespace, so there is
        /// no null state here.
        /// </summary>
        bool Store_cancelCustomerLicense { get; }
    }

    public class CancelCustomerLicenseResult : ICancelCustomerLicenseResult
    {
        /// <summary>
        /// Stores the flag as given; false is a valid stored value and is not treated as a missing
        /// answer.
        /// </summary>
        public CancelCustomerLicenseResult(bool store_cancelCustomerLicense)
        {
            Store_cancelCustomerLicense = store_cancelCustomerLicense;
        }

        public bool Store_cancelCustomerLicense { get; }
    }
}
