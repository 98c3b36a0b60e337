/*
 * Defines fixed data objects for product packs, sound elements, element search results, partners,
 * prices and banners. Each object is built entirely through its constructor and read through
 * get-only properties. Every constructor requires a non-null __typename and throws
 * ArgumentNullException without it. Every other argument is optional and defaults to null, so a
 * caller fills only the fields it has. Objects nest by reference: a search result holds lists of
 * ElementData, each element may point to its ProductElementPackData, and a pack in turn holds
 * partner, price, rating and review objects. The interfaces expose only __typename, so code
 * holding one can read that tag without knowing the concrete class.
 */
namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Asks for nothing but the read-only type-name string; ProductElementPackData below implements
    /// it.
    /// </summary>
    public interface IProductData
    {
        string __typename { get; }
    }

    /// <summary>
    /// Same contract as IProductData: a single read-only type-name string and no other member.
    /// </summary>
    public interface IProductCardData
    {
        string __typename { get; }
    }

    public interface IProductLicenseData
    {
        string __typename { get; }
    }

    public interface IProductPreviewData
    {
        string __typename { get; }
    }

    public interface IProductPageSectionData
    {
        string __typename { get; }
    }

    /// <summary>
    /// Holds the full set of pack fields, from card media to reviews and legal text; any subset of
    /// them may be null.
    /// </summary>
    public class ProductElementPackData : IProductData
    {
        /// <summary>
        /// Only __typename is mandatory. For example, new ProductElementPackData("X", title: "Y")
        /// yields Title "Y" and every other property null, including the lists, which stay null
        /// rather than empty.
        /// </summary>
        public ProductElementPackData(string __typename, string? id = default, string? iconImageUrl = default, string? title = default, PartnerInfoData? partner = default, CountryPriceData? singleElementPrice = default, global::Dorbeza.CosmosV2.ProductType? productType = default, string? subtitle = default, IReadOnlyList<IProductLicenseData>? licenses = default, IReadOnlyList<IProductPreviewData>? previews = default, string? latestVersion = default, global::Dorbeza.CosmosV2.ProductVersionType? productVersionType = default, string? coverImageUrl = default, string? cardImageUrl = default, string? cardVideoUrl = default, string? whatIsNew = default, string? description = default, ProductRatingInfoData? ratingInfo = default, ProductReviewData? currentUserReview = default, IReadOnlyList<ProductReviewData>? latestReviews = default, string? coverVideoUrl = default, string? eula = default, string? releaseDate = default, string? shortDescription = default, IReadOnlyList<string>? tags = default, string? userGuideUrl = default, string? website = default)
        {
            // This is the only validation here; the other arguments, including empty strings, are
            // stored exactly as passed.
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Id = id;
            IconImageUrl = iconImageUrl;
            Title = title;
            Partner = partner;
            SingleElementPrice = singleElementPrice;
            ProductType = productType;
            Subtitle = subtitle;
            // The list references are stored as received, so IReadOnlyList only blocks writes
            // through this property. It does not stop whoever built the list from changing it
            // later.
            Licenses = licenses;
            Previews = previews;
            LatestVersion = latestVersion;
            ProductVersionType = productVersionType;
            CoverImageUrl = coverImageUrl;
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
            WhatIsNew = whatIsNew;
            Description = description;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            CoverVideoUrl = coverVideoUrl;
            Eula = eula;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            Tags = tags;
            UserGuideUrl = userGuideUrl;
            Website = website;
        }

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so each instance keeps
        /// its values once built.
        /// </summary>
        public string __typename { get; }
        public string? Id { get; }
        public string? IconImageUrl { get; }
        public string? Title { get; }
        public PartnerInfoData? Partner { get; }
        public CountryPriceData? SingleElementPrice { get; }
        /// <summary>
        /// The fully qualified enum type keeps it apart from this class's property of the same
        /// name.
        /// </summary>
        public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
        public string? Subtitle { get; }
        public IReadOnlyList<IProductLicenseData>? Licenses { get; }
        public IReadOnlyList<IProductPreviewData>? Previews { get; }
        public string? LatestVersion { get; }
        public global::Dorbeza.CosmosV2.ProductVersionType? ProductVersionType { get; }
        public string? CoverImageUrl { get; }
        public string? CardImageUrl { get; }
        public string? CardVideoUrl { get; }
        public string? WhatIsNew { get; }
        public string? Description { get; }
        public ProductRatingInfoData? RatingInfo { get; }
        public ProductReviewData? CurrentUserReview { get; }
        public IReadOnlyList<ProductReviewData>? LatestReviews { get; }
        public string? CoverVideoUrl { get; }
        public string? Eula { get; }
        /// <summary>
        /// Kept as raw text; no date parsing or format check happens here.
        /// </summary>
        public string? ReleaseDate { get; }
        public string? ShortDescription { get; }
        public IReadOnlyList<string>? Tags { get; }
        public string? UserGuideUrl { get; }
        public string? Website { get; }
    }

    public class PartnerInfoData
    {
        /// <summary>
        /// Follows the same pattern as the other classes: __typename is required and Id, Name and
        /// SupportEmail may each be null.
        /// </summary>
        public PartnerInfoData(string __typename, string? id = default, string? name = default, string? supportEmail = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
            SupportEmail = supportEmail;
        }

        public string __typename { get; }
        public string? Id { get; }
        public string? Name { get; }
        public string? SupportEmail { get; }
    }

    public class PartnerData
    {
        /// <summary>
        /// Carries display details (logo, name, description) and, unlike PartnerInfoData, has no
        /// Id.
        /// </summary>
        public PartnerData(string __typename, string? logoUrl = default, string? name = default, string? description = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            LogoUrl = logoUrl;
            Name = name;
            Description = description;
        }

        public string __typename { get; }
        public string? LogoUrl { get; }
        public string? Name { get; }
        public string? Description { get; }
    }

    public class CountryPriceData
    {
        /// <summary>
        /// Amount, Currency and FormattedPrice are set independently. Nothing checks that the
        /// formatted text matches the amount and currency, and any of the three may be null on its
        /// own.
        /// </summary>
        public CountryPriceData(string __typename, double? amount = default, global::Dorbeza.CosmosV2.CurrencyCode? currency = default, string? formattedPrice = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        public string __typename { get; }
        public double? Amount { get; }
        public global::Dorbeza.CosmosV2.CurrencyCode? Currency { get; }
        public string? FormattedPrice { get; }
    }

    public class ElementsSearchResultData
    {
        /// <summary>
        /// Nothing ties TotalCount to Items.Count. The constructor accepts, for example, three
        /// items with a TotalCount of 40, or of null.
        /// </summary>
        public ElementsSearchResultData(string __typename, IReadOnlyList<ElementData>? items = default, int? totalCount = default, IReadOnlyList<ElementGenreData>? genres = default, IReadOnlyList<ElementInstrumentData>? instruments = default, IReadOnlyList<ElementTagData>? tags = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
        }

        public string __typename { get; }
        public IReadOnlyList<ElementData>? Items { get; }
        /// <summary>
        /// Being int?, null here means no count was supplied, which differs from a count of 0.
        /// </summary>
        public int? TotalCount { get; }
        /// <summary>
        /// Each entry pairs a genre name with its own ElementsCount; the instrument and tag lists
        /// below follow the same shape.
        /// </summary>
        public IReadOnlyList<ElementGenreData>? Genres { get; }
        public IReadOnlyList<ElementInstrumentData>? Instruments { get; }
        public IReadOnlyList<ElementTagData>? Tags { get; }
    }

    public class ElementData
    {
        /// <summary>
        /// Pack can reference the owning ProductElementPackData. A search result can therefore
        /// reach pack title, price and partner from each element without a separate lookup
        /// structure.
        /// </summary>
        public ElementData(string __typename, string? id = default, string? title = default, double? bpm = default, ElementMusicalKeyData? musicalKey = default, string? audioFileRefreshUrl = default, string? opusFileUrl = default, string? waveFormAsciiString = default, double? duration = default, ProductElementPackData? pack = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Id = id;
            Title = title;
            Bpm = bpm;
            MusicalKey = musicalKey;
            AudioFileRefreshUrl = audioFileRefreshUrl;
            OpusFileUrl = opusFileUrl;
            WaveFormAsciiString = waveFormAsciiString;
            Duration = duration;
            Pack = pack;
        }

        public string __typename { get; }
        public string? Id { get; }
        public string? Title { get; }
        /// <summary>
        /// Bpm and Duration are nullable doubles, so a missing value is null rather than 0.
        /// </summary>
        public double? Bpm { get; }
        public ElementMusicalKeyData? MusicalKey { get; }
        public string? AudioFileRefreshUrl { get; }
        public string? OpusFileUrl { get; }
        /// <summary>
        /// Stored as an opaque string; this class neither parses nor validates it.
        /// </summary>
        public string? WaveFormAsciiString { get; }
        public double? Duration { get; }
        public ProductElementPackData? Pack { get; }
    }

    public class ElementMusicalKeyData
    {
        /// <summary>
        /// Mode and Root are independent nullable enums, so a key may carry a root with no mode, or
        /// neither.
        /// </summary>
        public ElementMusicalKeyData(string __typename, global::Dorbeza.CosmosV2.MusicalKeyMode? mode = default, global::Dorbeza.CosmosV2.MusicalKeyRoot? root = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Mode = mode;
            Root = root;
        }

        public string __typename { get; }
        public global::Dorbeza.CosmosV2.MusicalKeyMode? Mode { get; }
        public global::Dorbeza.CosmosV2.MusicalKeyRoot? Root { get; }
    }

    public class ElementGenreData
    {
        /// <summary>
        /// Genre, instrument and tag entries share one shape: a nullable count plus a nullable
        /// label, with no check that the count is non-negative.
        /// </summary>
        public ElementGenreData(string __typename, int? elementsCount = default, string? genre = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Genre = genre;
        }

        public string __typename { get; }
        public int? ElementsCount { get; }
        public string? Genre { get; }
    }

    public class ElementInstrumentData
    {
        public ElementInstrumentData(string __typename, int? elementsCount = default, string? instrument = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        public string __typename { get; }
        public int? ElementsCount { get; }
        public string? Instrument { get; }
    }

    public class ElementTagData
    {
        public ElementTagData(string __typename, int? elementsCount = default, string? tag = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Tag = tag;
        }

        public string __typename { get; }
        public int? ElementsCount { get; }
        public string? Tag { get; }
    }

    public class BannerData
    {
        /// <summary>
        /// StartDate and EndDate stay strings, and no ordering between them is enforced.
        /// IsPersistent is bool?, so it has three states: true, false, or null when not supplied.
        /// </summary>
        public BannerData(string __typename, string? id = default, string? name = default, global::Dorbeza.CosmosV2.BannerType? type = default, global::Dorbeza.CosmosV2.BannerPosition? position = default, bool? isPersistent = default, IReadOnlyList<BannerTextPartData>? bannerTitle = default, IReadOnlyList<BannerTextPartData>? bannerDescription = default, string? imageSrc = default, string? backgroundColor = default, string? ctaText = default, string? ctaUrl = default, string? startDate = default, string? endDate = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
            Type = type;
            Position = position;
            IsPersistent = isPersistent;
            // Title and description are sequences of text parts rather than single strings. This
            // lets each part carry its own color.
            BannerTitle = bannerTitle;
            BannerDescription = bannerDescription;
            ImageSrc = imageSrc;
            BackgroundColor = backgroundColor;
            CtaText = ctaText;
            CtaUrl = ctaUrl;
            StartDate = startDate;
            EndDate = endDate;
        }

        public string __typename { get; }
        public string? Id { get; }
        public string? Name { get; }
        public global::Dorbeza.CosmosV2.BannerType? Type { get; }
        public global::Dorbeza.CosmosV2.BannerPosition? Position { get; }
        public bool? IsPersistent { get; }
        public IReadOnlyList<BannerTextPartData>? BannerTitle { get; }
        public IReadOnlyList<BannerTextPartData>? BannerDescription { get; }
        public string? ImageSrc { get; }
        public string? BackgroundColor { get; }
        public string? CtaText { get; }
        public string? CtaUrl { get; }
        public string? StartDate { get; }
        public string? EndDate { get; }
    }

    public class BannerTextPartData
    {
        /// <summary>
        /// Color is an unvalidated string, and both fields may be null independently of each other.
        /// </summary>
        public BannerTextPartData(string __typename, string? color = default, string? text = default)
        {
            this.__typename = __typename ?? throw new ArgumentNullException(nameof(__typename));
            Color = color;
            Text = text;
        }

        public string __typename { get; }
        public string? Color { get; }
        public string? Text { get; }
    }
}
