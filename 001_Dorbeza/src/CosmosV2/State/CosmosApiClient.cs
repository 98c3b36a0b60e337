#pragma warning disable

using StrawberryShake;
using System;
using System.Net.Http;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Both URLs are optional and nothing here requires either to be set. A card can therefore
    /// arrive with neither, one, or both, and whatever renders it has to choose between image and
    /// video itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductCardElementPackPropsData
    {
        public ProductCardElementPackPropsData(string __typename, string? cardImageUrl = default, string? cardVideoUrl = default)
        {
            // The null-coalescing throw runs before any other assignment, so construction fails as
            // soon as __typename is null. The exception's ParamName is "__typename" because nameof
            // yields the identifier as written. Example: new ProductCardElementPackPropsData("T")
            // succeeds with both URLs null, while passing null as the first argument throws
            // ArgumentNullException.
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
        }

        /// <summary>
        /// This holds the GraphQL type name of the object as the server reported it. It is the only
        /// value the constructor checks, so it is the one field a reader can rely on being
        /// non-null.
        /// </summary>
        public string __typename { get; }

        public string? CardImageUrl { get; }

        public string? CardVideoUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductCardHeroPropsData
    {
        /// <summary>
        /// Every parameter after __typename is an optional string. Positional calls must follow the
        /// order imageFileUrl, text, videoFileUrl exactly: swapping two of them still compiles but
        /// quietly stores the values in the wrong properties. Named arguments avoid this.
        /// </summary>
        public ProductCardHeroPropsData(string __typename, string? imageFileUrl = default, string? text = default, string? videoFileUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public string __typename { get; }

        public string? ImageFileUrl { get; }

        public string? Text { get; }

        public string? VideoFileUrl { get; }
    }

    /// <summary>
    /// This is one of three classes in this file that implement IProductLicenseData. When a value
    /// is held through that interface, its __typename or a type test shows which concrete license
    /// shape arrived.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductPurchaseLicenseData
        : IProductLicenseData
    {
        /// <summary>
        /// The parameter order is id, price, name. In ProductUsageBasedLicenseData the order is
        /// name then price. Because price is a LicensePricesData and name is a string, mixing up
        /// the two orders fails to compile rather than misplacing data.
        /// </summary>
        public ProductPurchaseLicenseData(string __typename, string? id = default, LicensePricesData? price = default, string? name = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Price = price;
            Name = name;
        }

        public string __typename { get; }

        public string? Id { get; }

        public LicensePricesData? Price { get; }

        public string? Name { get; }
    }

    /// <summary>
    /// Among the license classes here, only this one declares BillingCycle and the two formatted
    /// monthly prices. Reading them through IProductLicenseData needs a pattern such as "license is
    /// ProductSubscriptionLicenseData s".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSubscriptionLicenseData
        : IProductLicenseData
    {
        /// <summary>
        /// All seven optional parameters default to null. Four of them are strings (id, name and
        /// the two formatted prices), and a positional mix-up among those strings compiles
        /// silently, so named arguments are the dependable way to set a subset.
        /// </summary>
        public ProductSubscriptionLicenseData(string __typename, string? id = default, BillingCycle? billingCycle = default, LicensePricesData? price = default, string? name = default, string? formattedMonthlyBasePrice = default, string? formattedMonthlyActivePrice = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
            Name = name;
            FormattedMonthlyBasePrice = formattedMonthlyBasePrice;
            FormattedMonthlyActivePrice = formattedMonthlyActivePrice;
        }

        public string __typename { get; }

        public string? Id { get; }

        public BillingCycle? BillingCycle { get; }

        public LicensePricesData? Price { get; }

        public string? Name { get; }

        /// <summary>
        /// Both monthly prices are display strings with no numeric value beside them in this class.
        /// Any calculation has to use the amounts inside Price instead.
        /// </summary>
        public string? FormattedMonthlyBasePrice { get; }

        public string? FormattedMonthlyActivePrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUsageBasedLicenseData
        : IProductLicenseData
    {
        /// <summary>
        /// This constructor takes the same three values as the purchase license. Note that name
        /// comes before price here.
        /// </summary>
        public ProductUsageBasedLicenseData(string __typename, string? id = default, string? name = default, LicensePricesData? price = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
            Price = price;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Name { get; }

        public LicensePricesData? Price { get; }
    }

    /// <summary>
    /// This is one of three preview classes sharing AssetFileUrl and Title through
    /// IProductPreviewData. The audio class adds WaveFormAsciiString, which is stored exactly as
    /// given, with no parsing or checking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductPreviewAudioData
        : IProductPreviewData
    {
        public ProductPreviewAudioData(string __typename, string? assetFileUrl = default, string? title = default, string? waveFormAsciiString = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }

        public string? WaveFormAsciiString { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductPreviewImageData
        : IProductPreviewData
    {
        public ProductPreviewImageData(string __typename, string? assetFileUrl = default, string? title = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
        }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }
    }

    /// <summary>
    /// The video preview adds ThumbnailImageUrl. The image preview adds nothing beyond the shared
    /// pair, so a switch on the concrete type decides which extra field, if any, can be read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductPreviewVideoData
        : IProductPreviewData
    {
        public ProductPreviewVideoData(string __typename, string? assetFileUrl = default, string? title = default, string? thumbnailImageUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }

        public string? ThumbnailImageUrl { get; }
    }

    /// <summary>
    /// The three prices are independent nullable references, and nothing here derives one from
    /// another. ActivePrice may be null while BasePrice is set, so code choosing a price to show
    /// needs an explicit fallback such as prices.ActivePrice ?? prices.BasePrice.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LicensePricesData
    {
        public LicensePricesData(string __typename, LicensePriceData? basePrice = default, LicensePriceData? discountPrice = default, LicensePriceData? activePrice = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
            ActivePrice = activePrice;
        }

        public string __typename { get; }

        public LicensePriceData? BasePrice { get; }

        public LicensePriceData? DiscountPrice { get; }

        public LicensePriceData? ActivePrice { get; }
    }

    /// <summary>
    /// Amount and TrialDays are double?, so amounts use binary floating point. For example, 0.1 +
    /// 0.2 evaluates to 0.30000000000000004. Sums and equality checks need rounding, and
    /// FormattedPrice is the ready-made display value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LicensePriceData
    {
        public LicensePriceData(string __typename, double? amount = default, CurrencyCode? currency = default, string? formattedPrice = default, double? trialDays = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public string __typename { get; }

        public double? Amount { get; }

        /// <summary>
        /// Currency and Amount are nullable independently, so one may be present without the other.
        /// </summary>
        public CurrencyCode? Currency { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductsResponseData
    {
        /// <summary>
        /// Items and InvalidProductRefs are separate lists, and nothing here ties them together. A
        /// null list is distinct from an empty one, so iteration should guard, for example with
        /// response.Items ?? Array.Empty&lt;IProductData&gt;().
        /// </summary>
        public ProductsResponseData(string __typename, IReadOnlyList<IProductData>? items = default, IReadOnlyList<ProductRefData>? invalidProductRefs = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
            InvalidProductRefs = invalidProductRefs;
        }

        public string __typename { get; }

        /// <summary>
        /// The elements are typed as IProductData, so each element's concrete class has to be found
        /// by type test before its own members can be read.
        /// </summary>
        public IReadOnlyList<IProductData>? Items { get; }

        public IReadOnlyList<ProductRefData>? InvalidProductRefs { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductRefData
    {
        /// <summary>
        /// Both the id and the type are optional. A ref may therefore carry an id with no type, or
        /// the reverse, and lookup code must handle each combination.
        /// </summary>
        public ProductRefData(string __typename, string? productId = default, ProductType? productType = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ProductId = productId;
            ProductType = productType;
        }

        public string __typename { get; }

        public string? ProductId { get; }

        public ProductType? ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductsSearchResultData
    {
        /// <summary>
        /// TotalCount is stored apart from Items, and nothing here makes it equal Items.Count. With
        /// pages of 20 and a TotalCount of 135, the page count is (135 + 20 - 1) / 20 = 7 in
        /// integer division. A null TotalCount leaves that count unknown.
        /// </summary>
        public ProductsSearchResultData(string __typename, IReadOnlyList<IProductData>? items = default, int? totalCount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public string __typename { get; }

        public IReadOnlyList<IProductData>? Items { get; }

        public int? TotalCount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AskSupportResultData
    {
        /// <summary>
        /// The result carries nothing but an optional HelpStatus, so a null Status is the only sign
        /// that no status came back.
        /// </summary>
        public AskSupportResultData(string __typename, HelpStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public HelpStatus? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductRatingInfoData
    {
        /// <summary>
        /// LikesRatio is stored with no range check, and null stays distinct from 0. A comparison
        /// such as LikesRatio &gt; 0.5 is false when the value is null, so a missing rating falls
        /// on the "not above" side.
        /// </summary>
        public ProductRatingInfoData(string __typename, double? likesRatio = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            LikesRatio = likesRatio;
        }

        public string __typename { get; }

        public double? LikesRatio { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewData
    {
        /// <summary>
        /// There are eleven optional parameters after __typename, and seven of them are strings.
        /// Named arguments keep the text, date and customer fields from trading places. CreatedDate
        /// and EditedDate remain unparsed strings, and EditedDate may be null.
        /// </summary>
        public ProductReviewData(string __typename, string? id = default, string? reviewTitle = default, string? reviewText = default, ProductRating? rating = default, string? createdDate = default, string? editedDate = default, string? customerId = default, string? customerName = default, bool? isCurrentCustomer = default, string? productVersion = default, ProductReviewPartnerResponseData? partnerResponse = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            EditedDate = editedDate;
            CustomerId = customerId;
            CustomerName = customerName;
            IsCurrentCustomer = isCurrentCustomer;
            ProductVersion = productVersion;
            PartnerResponse = partnerResponse;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? ReviewTitle { get; }

        public string? ReviewText { get; }

        public ProductRating? Rating { get; }

        public string? CreatedDate { get; }

        public string? EditedDate { get; }

        public string? CustomerId { get; }

        public string? CustomerName { get; }

        /// <summary>
        /// Because the value is bool?, a check like IsCurrentCustomer == true treats null as not
        /// the current customer, while IsCurrentCustomer == false does not match null either.
        /// </summary>
        public bool? IsCurrentCustomer { get; }

        public string? ProductVersion { get; }

        /// <summary>
        /// The partner response is a nested optional record, so reading its text needs
        /// review.PartnerResponse?.ResponseText. That expression yields null both when there is no
        /// response and when there is a response without text.
        /// </summary>
        public ProductReviewPartnerResponseData? PartnerResponse { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MacAppPropsData
    {
        /// <summary>
        /// MacAppPropsData and MacEffectPropsData have the same shape but share no base type here.
        /// Code that reads MinSupportedVersion from either one has to handle each class separately.
        /// </summary>
        public MacAppPropsData(string __typename, OsVersionData? minSupportedVersion = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
        }

        public string __typename { get; }

        public OsVersionData? MinSupportedVersion { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MacEffectPropsData
    {
        public MacEffectPropsData(string __typename, OsVersionData? minSupportedVersion = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
        }

        public string __typename { get; }

        public OsVersionData? MinSupportedVersion { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewPartnerResponseData
    {
        public ProductReviewPartnerResponseData(string __typename, string? responseText = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ResponseText = responseText;
        }

        public string __typename { get; }

        public string? ResponseText { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderPreviewData
    {
        /// <summary>
        /// All money values here are strings, unlike the double Amount in LicensePriceData. Nothing
        /// in this class parses them, so arithmetic on them needs explicit parsing.
        /// </summary>
        public OrderPreviewData(string __typename, TaxInfoData? tax = default, string? appliedBalance = default, string? payableAmount = default, string? totalAmountExclusive = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Tax = tax;
            AppliedBalance = appliedBalance;
            PayableAmount = payableAmount;
            TotalAmountExclusive = totalAmountExclusive;
        }

        public string __typename { get; }

        public TaxInfoData? Tax { get; }

        public string? AppliedBalance { get; }

        public string? PayableAmount { get; }

        public string? TotalAmountExclusive { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TaxInfoData
    {
        /// <summary>
        /// TaxBehaviour and TaxBreakdown are independent and optional. A null breakdown differs
        /// from an empty one, and any total over the breakdown has to parse each
        /// TaxBreakdownData.Amount string.
        /// </summary>
        public TaxInfoData(string __typename, TaxBehaviour? taxBehaviour = default, IReadOnlyList<TaxBreakdownData>? taxBreakdown = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TaxBehaviour = taxBehaviour;
            TaxBreakdown = taxBreakdown;
        }

        public string __typename { get; }

        public TaxBehaviour? TaxBehaviour { get; }

        public IReadOnlyList<TaxBreakdownData>? TaxBreakdown { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TaxBreakdownData
    {
        /// <summary>
        /// The amount is a string paired with an optional TaxType. Two entries with the same
        /// TaxType are not merged here.
        /// </summary>
        public TaxBreakdownData(string __typename, string? amount = default, TaxType? taxType = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            TaxType = taxType;
        }

        public string __typename { get; }

        public string? Amount { get; }

        public TaxType? TaxType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderResultData
    {
        /// <summary>
        /// OrderId and RedirectUrl are both optional, so a result can carry an id with no redirect,
        /// or the reverse. Callers must test each before acting on it.
        /// </summary>
        public OrderResultData(string __typename, string? orderId = default, string? redirectUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            OrderId = orderId;
            RedirectUrl = redirectUrl;
        }

        public string __typename { get; }

        public string? OrderId { get; }

        public string? RedirectUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderData
    {
        public OrderData(string __typename, OrderStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public OrderStatus? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CheckoutPreviewData
    {
        /// <summary>
        /// TotalAmount is a display string and TotalAmountRaw is its numeric form. They are set
        /// independently, so nothing here keeps them consistent, and either may be null while the
        /// other is set.
        /// </summary>
        public CheckoutPreviewData(string __typename, string? totalAmount = default, double? totalAmountRaw = default, TaxInfoData? tax = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TotalAmount = totalAmount;
            TotalAmountRaw = totalAmountRaw;
            Tax = tax;
        }

        public string __typename { get; }

        public string? TotalAmount { get; }

        public double? TotalAmountRaw { get; }

        public TaxInfoData? Tax { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CheckoutResultData
    {
        public CheckoutResultData(string __typename, CheckoutResultStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            // Status is the only payload. A null CheckoutResultStatus stays distinct from every
            // enum value, so a switch over it needs a null case.
            Status = status;
        }

        public string __typename { get; }

        public CheckoutResultStatus? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsSearchResultData
    {
        /// <summary>
        /// This has the same Items plus TotalCount pattern as ProductsSearchResultData, but the
        /// elements are the concrete ProductReviewData. No type test is needed to read a review.
        /// </summary>
        public ProductReviewsSearchResultData(string __typename, IReadOnlyList<ProductReviewData>? items = default, int? totalCount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public string __typename { get; }

        public IReadOnlyList<ProductReviewData>? Items { get; }

        public int? TotalCount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerDeviceData
    {
        /// <summary>
        /// IsActive is bool?, so a filter like devices.Where(d =&gt; d.IsActive == true) drops
        /// devices whose flag is null as well as those set to false.
        /// </summary>
        public CustomerDeviceData(string __typename, string? id = default, bool? isActive = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            IsActive = isActive;
        }

        public string __typename { get; }

        public string? Id { get; }

        public bool? IsActive { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileData
    {
        /// <summary>
        /// The roles are a nested optional record. profile.CosmosPlatformRoles?.IsReviewer == true
        /// is false when the roles record is missing, when IsReviewer is null, and when it is
        /// false.
        /// </summary>
        public CustomerProfileData(string __typename, CustomerCosmosPlatformRolesData? cosmosPlatformRoles = default, string? firstName = default, string? lastName = default, string? email = default, string? nickname = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CosmosPlatformRoles = cosmosPlatformRoles;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Nickname = nickname;
        }

        public string __typename { get; }

        public CustomerCosmosPlatformRolesData? CosmosPlatformRoles { get; }

        public string? FirstName { get; }

        public string? LastName { get; }

        public string? Email { get; }

        public string? Nickname { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerStoreSettingsData
    {
        public CustomerStoreSettingsData(string __typename, CountryCode? country = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Country = country;
        }

        public string __typename { get; }

        public CountryCode? Country { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerPreferencesData
    {
        public CustomerPreferencesData(string __typename, bool? isMarketingOptedIn = default, bool? isSharingProfileWithPartners = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            IsMarketingOptedIn = isMarketingOptedIn;
            IsSharingProfileWithPartners = isSharingProfileWithPartners;
        }

        public string __typename { get; }

        public bool? IsMarketingOptedIn { get; }

        public bool? IsSharingProfileWithPartners { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerCosmosPlatformRolesData
    {
        public CustomerCosmosPlatformRolesData(string __typename, bool? isReviewer = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            IsReviewer = isReviewer;
        }

        public string __typename { get; }

        public bool? IsReviewer { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicenseData
    {
        /// <summary>
        /// There are eight optional parameters after __typename. IsSubscription is stored
        /// separately from Type and is not derived from it. CreatedDate and ExpiryDate stay
        /// unparsed strings, and a null ExpiryDate is passed through as given.
        /// </summary>
        public CustomerLicenseData(string __typename, string? productId = default, ProductType? productType = default, string? id = default, string? createdDate = default, CustomerLicenseType? type = default, string? expiryDate = default, CustomerLicenseStatus? status = default, bool? isSubscription = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ProductId = productId;
            ProductType = productType;
            Id = id;
            CreatedDate = createdDate;
            Type = type;
            ExpiryDate = expiryDate;
            Status = status;
            IsSubscription = isSubscription;
        }

        public string __typename { get; }

        public string? ProductId { get; }

        public ProductType? ProductType { get; }

        public string? Id { get; }

        public string? CreatedDate { get; }

        public CustomerLicenseType? Type { get; }

        public string? ExpiryDate { get; }

        public CustomerLicenseStatus? Status { get; }

        public bool? IsSubscription { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundResultData
    {
        /// <summary>
        /// RefundType and Status are independent nullable enums, so a result may name a refund type
        /// without a status.
        /// </summary>
        public RefundResultData(string __typename, RefundType? refundType = default, RefundResultStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            RefundType = refundType;
            Status = status;
        }

        public string __typename { get; }

        public RefundType? RefundType { get; }

        public RefundResultStatus? Status { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerPaymentMethodData
    {
        /// <summary>
        /// Expires is an unparsed string. IsDefault is set per record, so nothing here limits a
        /// list to a single default method; selecting one needs an explicit rule, such as taking
        /// the first with IsDefault == true.
        /// </summary>
        public CustomerPaymentMethodData(string __typename, string? id = default, string? expires = default, bool? isDefault = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Expires = expires;
            IsDefault = isDefault;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Expires { get; }

        public bool? IsDefault { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerBalanceResponseData
    {
        /// <summary>
        /// The same balance arrives in three independently nullable forms: a formatted string, a
        /// currency and a double amount. Display code can use FormattedValue as it is, while
        /// arithmetic uses Amount, with the same floating-point rounding caveat as
        /// LicensePriceData.
        /// </summary>
        public CustomerBalanceResponseData(string __typename, string? formattedValue = default, CurrencyCode? currency = default, double? amount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            FormattedValue = formattedValue;
            Currency = currency;
            Amount = amount;
        }

        public string __typename { get; }

        public string? FormattedValue { get; }

        public CurrencyCode? Currency { get; }

        public double? Amount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPricesSearchResultData
    {
        /// <summary>
        /// Unlike the other search results in this file, this one carries only Items and no
        /// TotalCount. Counting has to use the list itself.
        /// </summary>
        public WalletPricesSearchResultData(string __typename, IReadOnlyList<WalletPriceData>? items = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public string __typename { get; }

        public IReadOnlyList<WalletPriceData>? Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPriceData
    {
        /// <summary>
        /// Each entry pairs a TierId with a CountryPriceData. Both are optional, and duplicate
        /// TierIds within one list are not detected here.
        /// </summary>
        public WalletPriceData(string __typename, string? tierId = default, CountryPriceData? price = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TierId = tierId;
            Price = price;
        }

        public string __typename { get; }

        public string? TierId { get; }

        public CountryPriceData? Price { get; }
    }
    /// <summary>
    /// The class implements IStoreAccessor but declares no fields, properties or methods of its
    /// own, and its parameterless constructor has an empty body.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CosmosV2ApiStoreAccessor
        : IStoreAccessor
    {
        /// <summary>
        /// Constructing this object sets no state. The warning restore that follows this
        /// constructor sits inside the class, so warnings stay suppressed across the whole file up
        /// to that point.
        /// </summary>
        public CosmosV2ApiStoreAccessor()
        {
        }
#pragma warning restore
    }
}
