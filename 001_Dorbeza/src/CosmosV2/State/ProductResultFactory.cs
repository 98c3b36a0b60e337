/*
 * Turns the parsed data of a product query into the object tree handed back to callers. Create
 * accepts only a ProductResultInfo and passes its Product to a mapper that picks one of seven
 * product variants by the runtime type of the data. That mapper builds the variant by calling
 * smaller mappers for the partner, licenses, prices, reviews, platform properties, assets and
 * previews. Each mapper either tests a CLR type or compares the __typename string ordinally, and
 * throws NotSupportedException for anything it does not recognise. Null required fields raise
 * ArgumentNullException, while optional single objects map to null.
 */
#pragma warning disable

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Implements StrawberryShake's result data factory for the ProductResult shape. It has no
    /// fields, and every other member is a private helper reached from Create.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductResultFactory : global::StrawberryShake.IOperationResultDataFactory<Dorbeza.CosmosV2.ProductResult>
    {
        
        /// <summary>
        /// Nothing is set up here, because mapping depends only on the arguments passed to Create.
        /// </summary>
        public ProductResultFactory()
        {
        }

        /// <summary>
        /// Entry point for the operation's data info. Only a ProductResultInfo is accepted, and the
        /// whole result is built from its Product property.
        /// </summary>
        public ProductResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern tests the type and binds info0 in one step. A null dataInfo or any other
            // IOperationResultDataInfo implementation fails the test and falls through to the
            // ArgumentException below.
            if (dataInfo is ProductResultInfo info0)
            {
                // Product is required in the result, so the non-nullable mapper is used. Any
                // exception from the nested mapping propagates out of Create, and no partly built
                // ProductResult is returned.
                return new ProductResult(
                    MapNonNullableIProduct_Product(info0.Product));
            }

            // Reached only for a wrong info type. The message names the expected type, so the
            // caller gets an ArgumentException rather than a cast failure further down.
            throw new global::System.ArgumentException("ProductResultInfo expected.");
        }

        /// <summary>
        /// Chooses the concrete product variant from the runtime type of data. All seven variants
        /// take the same leading arguments: typename, cover image, description, icon, id, partner,
        /// licenses, version type, title, rating, current user review and latest reviews. The
        /// richer variants append their own fields after these.
        /// </summary>
        private IProduct_Product MapNonNullableIProduct_Product(IProductData data)
        {
            // Starts as null and is assigned in one branch of the if/else chain. The final else
            // throws, so the method never returns null.
            IProduct_Product? entity = default;

            // Type tests run top to bottom and the first match wins. Null data matches none of
            // them and reaches the NotSupportedException at the end.
            if(data is ProductApiData Product_ProductApi0)
            {
                // ProductVersionType is a nullable value that is checked before the constructor
                // call. A missing version type therefore throws before any other field or nested
                // object is read, and the .Value read further down only runs once this check has
                // passed.
                if (Product_ProductApi0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Arguments are evaluated left to right, so the first failing argument decides
                // which exception is thrown. Example: a ProductApiData whose Partner has typename
                // "Vendor" and whose Title is null throws NotSupportedException from the partner
                // mapper, because Partner is evaluated before Title. Licenses, RatingInfo and
                // CurrentUserReview may legitimately end up null.
                entity = new Product_Product_ProductApi(
                    Product_ProductApi0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApi0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApi0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApi0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApi0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductApi0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductApi0.Licenses),
                    Product_ProductApi0.ProductVersionType.Value,
                    Product_ProductApi0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductApi0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductApi0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductApi0.LatestReviews));
            }
            else if(data is ProductApplicationData Product_ProductApplication0)
            {
                if (Product_ProductApplication0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Beyond the shared arguments, the application variant requires the AppAssets and
                // Previews lists, where a null list throws, plus Features, ReleaseDate and
                // ShortDescription. Eula, UserGuideUrl, Website and WhatIsNew pass through without
                // checks. WinProps and MacProps may map to null.
                entity = new Product_Product_ProductApplication(
                    Product_ProductApplication0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductApplication0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductApplication0.Licenses),
                    Product_ProductApplication0.ProductVersionType.Value,
                    Product_ProductApplication0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductApplication0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductApplication0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductApplication0.LatestReviews),
                    MapNonNullableIProduct_Product_AppAssetsNonNullableArray(
                        Product_ProductApplication0.AppAssets),
                    MapIProduct_Product_WinProps(
                        Product_ProductApplication0.WinProps),
                    MapIProduct_Product_MacProps(
                        Product_ProductApplication0.MacProps),
                    Product_ProductApplication0.Eula,
                    Product_ProductApplication0.Features ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.ReleaseDate ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.ShortDescription ?? throw new global::System.ArgumentNullException(),
                    Product_ProductApplication0.UserGuideUrl,
                    Product_ProductApplication0.Website,
                    MapNonNullableIProduct_Product_PreviewsNonNullableArray(
                        Product_ProductApplication0.Previews),
                    Product_ProductApplication0.WhatIsNew);
            }
            else if(data is ProductElementPackData Product_ProductElementPack0)
            {
                if (Product_ProductElementPack0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The element pack variant adds Tags and LatestVersion as required values. Its
                // previews use the Previews_1 mapper, which keeps only each preview's asset URL.
                // The card and cover image or video URLs, Eula, UserGuideUrl and Website are
                // passed as given, possibly null.
                entity = new Product_Product_ProductElementPack(
                    Product_ProductElementPack0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductElementPack0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductElementPack0.Licenses),
                    Product_ProductElementPack0.ProductVersionType.Value,
                    Product_ProductElementPack0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductElementPack0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductElementPack0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductElementPack0.LatestReviews),
                    Product_ProductElementPack0.Eula,
                    Product_ProductElementPack0.ReleaseDate ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.ShortDescription ?? throw new global::System.ArgumentNullException(),
                    Product_ProductElementPack0.UserGuideUrl,
                    Product_ProductElementPack0.Website,
                    Product_ProductElementPack0.CardImageUrl,
                    Product_ProductElementPack0.CardVideoUrl,
                    Product_ProductElementPack0.CoverVideoUrl,
                    Product_ProductElementPack0.Tags ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Previews_1NonNullableArray(
                        Product_ProductElementPack0.Previews),
                    Product_ProductElementPack0.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if(data is ProductLibraryData Product_ProductLibrary0)
            {
                if (Product_ProductLibrary0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The library variant requires Features, LatestVersion, ReleaseDate and
                // ShortDescription, while DownloadSize and WhatIsNew pass through unchecked. Its
                // previews go through the Previews_2 mapper, which keeps typename, URL, title and
                // the per-kind extras.
                entity = new Product_Product_ProductLibrary(
                    Product_ProductLibrary0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductLibrary0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductLibrary0.Licenses),
                    Product_ProductLibrary0.ProductVersionType.Value,
                    Product_ProductLibrary0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductLibrary0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductLibrary0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductLibrary0.LatestReviews),
                    Product_ProductLibrary0.Eula,
                    Product_ProductLibrary0.Features ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.ReleaseDate ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.ShortDescription ?? throw new global::System.ArgumentNullException(),
                    Product_ProductLibrary0.UserGuideUrl,
                    Product_ProductLibrary0.Website,
                    Product_ProductLibrary0.DownloadSize,
                    MapNonNullableIProduct_Product_Previews_2NonNullableArray(
                        Product_ProductLibrary0.Previews),
                    Product_ProductLibrary0.WhatIsNew);
            }
            else if(data is ProductPluginData Product_ProductPlugin0)
            {
                if (Product_ProductPlugin0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The plugin variant follows the application layout but uses plugin-specific
                // mappers. PluginAssets is a required list. The Windows and macOS mappers compare
                // against the WinEffectProps and MacEffectProps typenames rather than the
                // application ones, and previews produce the _3 types.
                entity = new Product_Product_ProductPlugin(
                    Product_ProductPlugin0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductPlugin0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductPlugin0.Licenses),
                    Product_ProductPlugin0.ProductVersionType.Value,
                    Product_ProductPlugin0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductPlugin0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductPlugin0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductPlugin0.LatestReviews),
                    MapNonNullableIProduct_Product_PluginAssetsNonNullableArray(
                        Product_ProductPlugin0.PluginAssets),
                    MapIProduct_Product_WinProps_1(
                        Product_ProductPlugin0.WinProps),
                    MapIProduct_Product_MacProps_1(
                        Product_ProductPlugin0.MacProps),
                    Product_ProductPlugin0.Eula,
                    Product_ProductPlugin0.Features ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.ReleaseDate ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.ShortDescription ?? throw new global::System.ArgumentNullException(),
                    Product_ProductPlugin0.UserGuideUrl,
                    Product_ProductPlugin0.Website,
                    MapNonNullableIProduct_Product_Previews_3NonNullableArray(
                        Product_ProductPlugin0.Previews),
                    Product_ProductPlugin0.WhatIsNew);
            }
            else if(data is ProductProjectData Product_ProductProject0)
            {
                // Same version type guard as the other branches. The project variant that follows
                // takes only the shared arguments, like the API variant.
                if (Product_ProductProject0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new Product_Product_ProductProject(
                    Product_ProductProject0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductProject0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductProject0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductProject0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductProject0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductProject0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductProject0.Licenses),
                    Product_ProductProject0.ProductVersionType.Value,
                    Product_ProductProject0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductProject0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductProject0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductProject0.LatestReviews));
            }
            else if(data is ProductTutorialData Product_ProductTutorial0)
            {
                if (Product_ProductTutorial0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The tutorial variant requires ReleaseDate, ShortDescription and a non-null
                // TutorialAssets list. Author may be null. It has no previews, Eula or website
                // fields.
                entity = new Product_Product_ProductTutorial(
                    Product_ProductTutorial0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.Description ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProduct_Product_Partner(
                        Product_ProductTutorial0.Partner),
                    MapIProduct_Product_LicensesNonNullableArray(
                        Product_ProductTutorial0.Licenses),
                    Product_ProductTutorial0.ProductVersionType.Value,
                    Product_ProductTutorial0.Title ?? throw new global::System.ArgumentNullException(),
                    MapIProduct_Product_RatingInfo(
                        Product_ProductTutorial0.RatingInfo),
                    MapIProduct_Product_CurrentUserReview(
                        Product_ProductTutorial0.CurrentUserReview),
                    MapIProduct_Product_LatestReviewsNonNullableArray(
                        Product_ProductTutorial0.LatestReviews),
                    Product_ProductTutorial0.ReleaseDate ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.ShortDescription ?? throw new global::System.ArgumentNullException(),
                    Product_ProductTutorial0.Author,
                    MapNonNullableIProduct_Product_TutorialAssetsNonNullableArray(
                        Product_ProductTutorial0.TutorialAssets));
            }
            else
            {
                // Any IProductData implementation not tested above, or null data, ends here.
                // Supporting another product kind needs its own branch above with its own
                // constructor call.
                throw new global::System.NotSupportedException();
            }

            // Non-null at this point, because the only path that does not assign entity is the
            // else branch, and that branch throws.
            return entity;
        }
        
        /// <summary>
        /// Partner is required. The mapper checks the __typename string rather than a CLR type, and
        /// data is dereferenced without a null test, so it expects a non-null partner object.
        /// </summary>
        private IProduct_Product_Partner MapNonNullableIProduct_Product_Partner(PartnerInfoData data)
        { 
        IProduct_Product_Partner? entity = default;

            // The comparison is ordinal and therefore case-sensitive: a typename of "partnerInfo"
            // fails and throws.
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                // Id and Name must be present, while SupportEmail may be null and is copied as
                // given.
                entity = new Product_Product_Partner_PartnerInfo(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.SupportEmail
                );
            }
            else
            {
                // Thrown for any typename other than the exact string PartnerInfo.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Licenses are optional as a whole: a null list maps to null, not to an empty list, so
        /// consumers must distinguish "no data" from "no licenses". An empty input gives an empty
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses>? MapIProduct_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<IProductLicenseData>? list)
        {
            if (list is null)
            {
                return default;
            }

            // A fresh list is built on each call, so the result never shares storage with the
            // input list.
            global::System.Collections.Generic.List<IProduct_Product_Licenses> l =
                new global::System.Collections.Generic.List<IProduct_Product_Licenses>();

            foreach (var item in list)
            {
                // Elements are mapped one per call, in input order, so output index i corresponds
                // to input index i. If any element throws, the partly filled list is discarded
                // along with the exception.
                l.Add(MapNonNullableIProduct_Product_Licenses(item));
            }

            return l;
        }
        
        /// <summary>
        /// Dispatches license data by CLR type into purchase, subscription or usage-based variants.
        /// Purchase and subscription licenses keep typename, id and an optional price, and
        /// subscription also requires a BillingCycle.
        /// </summary>
        private IProduct_Product_Licenses MapNonNullableIProduct_Product_Licenses(IProductLicenseData data)
        { 
        IProduct_Product_Licenses? entity = default;

            if(data is ProductPurchaseLicenseData Product_Licenses_ProductPurchaseLicense0)
            {
                // Purchase licenses use the first price mapper, which returns null when Price is
                // null, so a purchase license can have no price.
                entity = new Product_Product_Licenses_ProductPurchaseLicense(
                    Product_Licenses_ProductPurchaseLicense0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Licenses_ProductPurchaseLicense0.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                        Product_Licenses_ProductPurchaseLicense0.Price));
            }
            else if(data is ProductSubscriptionLicenseData Product_Licenses_ProductSubscriptionLicense0)
            {
                // BillingCycle is a nullable value. This check turns a missing cycle into an
                // ArgumentNullException and lets .Value below be read without the
                // InvalidOperationException that Nullable<T> throws when empty.
                if (Product_Licenses_ProductSubscriptionLicense0.BillingCycle is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Uses the _1 prices mapper. It builds a different prices type but reuses the same
                // base and discount price mappers as the purchase path.
                entity = new Product_Product_Licenses_ProductSubscriptionLicense(
                    Product_Licenses_ProductSubscriptionLicense0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Licenses_ProductSubscriptionLicense0.Id ?? throw new global::System.ArgumentNullException(),
                    Product_Licenses_ProductSubscriptionLicense0.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                        Product_Licenses_ProductSubscriptionLicense0.Price));
            }
            else if(data is ProductUsageBasedLicenseData Product_Licenses_ProductUsageBasedLicense0)
            {
                // Only __typename is carried over for usage-based licenses; no id or price is
                // mapped.
                entity = new Product_Product_Licenses_ProductUsageBasedLicense(
                    Product_Licenses_ProductUsageBasedLicense0.__typename ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // Any other license data type, or a null element, throws here and fails the whole
                // product mapping.
                throw new global::System.NotSupportedException();
            }

            // Non-null here, since every branch that leaves entity unassigned throws.
            return entity;
        }
        
        /// <summary>
        /// Maps the price container. Null data maps to null. Otherwise the typename must be
        /// LicensePrices, BasePrice is required and DiscountPrice is optional.
        /// </summary>
        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(LicensePricesData? data)
        {
            if (data is null)
            {
                return default;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? entity = default;

            // Data is already known to be non-null here, so Equals always runs. The comparison
            // with true turns the nullable result into a plain bool.
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // A null BasePrice raises ArgumentNullException before the base mapper runs. A
                // null DiscountPrice simply yields a price without a discount.
                entity = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// The base price requires both Amount and Currency. Example: Amount set and Currency null
        /// throws ArgumentNullException even though an amount exists. FormattedPrice and TrialDays
        /// pass through as given.
        /// </summary>
        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(LicensePriceData data)
        { 
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice? entity = default;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                // These two guards ensure the GetValueOrDefault calls below return the real values
                // and never the type's default.
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Currency is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.Currency.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays
                );
            }
            else
            {
                // Thrown when the typename is not exactly LicensePrice.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// The discount price has the same shape as the base price but needs only Amount. Currency
        /// is never read here, so a discount is carried without a currency of its own. Null data
        /// gives null.
        /// </summary>
        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(LicensePriceData? data)
        {
            if (data is null)
            {
                return default;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? entity = default;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                // Amount is the only checked field; it backs the GetValueOrDefault call below.
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Same logic as the first prices mapper, but it builds the _1 prices type used by
        /// subscription licenses. Both mappers share the base and discount price mappers, so a
        /// change to those affects both license kinds.
        /// </summary>
        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(LicensePricesData? data)
        {
            if (data is null)
            {
                return default;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? entity = default;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entity = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Rating info is optional: null maps to null. A present object must carry the
        /// ProductRatingInfo typename, and LikesRatio is passed through without a null check.
        /// </summary>
        private IProduct_Product_RatingInfo? MapIProduct_Product_RatingInfo(ProductRatingInfoData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_RatingInfo? entity = default;

            if (data?.__typename.Equals("ProductRatingInfo", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_RatingInfo_ProductRatingInfo(
                    data.LikesRatio
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// The current user's review is optional as a whole, but once present it needs Id, Rating,
        /// CreatedDate and CustomerId. ReviewTitle, ReviewText, EditedDate, CustomerName,
        /// IsCurrentCustomer and ProductVersion pass through as given.
        /// </summary>
        private IProduct_Product_CurrentUserReview? MapIProduct_Product_CurrentUserReview(ProductReviewData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_CurrentUserReview? entity = default;

            if (data?.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal) == true)
            {
                // Id is passed directly rather than through ??, so this guard is what makes it
                // required. Rating is a nullable value whose check backs the GetValueOrDefault
                // call.
                if (data.Id is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Rating is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new Product_Product_CurrentUserReview_ProductReview(
                    data.Id,
                    data.ReviewTitle,
                    data.ReviewText,
                    data.Rating.GetValueOrDefault(),
                    data.CreatedDate ?? throw new global::System.ArgumentNullException(),
                    data.EditedDate,
                    data.CustomerId ?? throw new global::System.ArgumentNullException(),
                    data.CustomerName,
                    data.IsCurrentCustomer,
                    data.ProductVersion,
                    MapIProduct_Product_CurrentUserReview_PartnerResponse(
                        data.PartnerResponse));
            }
            else
            {
                // Any typename other than ProductReview throws, even though the argument type
                // already fixes the CLR type.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Maps the partner's reply on a review. Null maps to null, and a present reply must have
        /// ResponseText. Both review mappers call this, so a change here affects the current user
        /// review and the latest reviews alike.
        /// </summary>
        private IProduct_Product_CurrentUserReview_PartnerResponse? MapIProduct_Product_CurrentUserReview_PartnerResponse(ProductReviewPartnerResponseData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_CurrentUserReview_PartnerResponse? entity = default;

            if (data?.__typename.Equals("ProductReviewPartnerResponse", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_CurrentUserReview_PartnerResponse_ProductReviewPartnerResponse(
                    data.ResponseText ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// A null list of latest reviews gives null. Each element must be a ProductReview, is
        /// mapped with the same required fields as the current user review, and keeps its input
        /// order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews>? MapIProduct_Product_LatestReviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<ProductReviewData>? list)
        {
            if (list is null)
            {
                return default;
            }

            global::System.Collections.Generic.List<IProduct_Product_LatestReviews> l =
                new global::System.Collections.Generic.List<IProduct_Product_LatestReviews>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_LatestReviews(item));
            }

            return l;
        }
        
        /// <summary>
        /// Same checks as the current user review mapper, but with no leading null test: data is
        /// read directly, so each list element is expected to be non-null. The result has the
        /// LatestReviews type.
        /// </summary>
        private IProduct_Product_LatestReviews MapNonNullableIProduct_Product_LatestReviews(ProductReviewData data)
        { 
        IProduct_Product_LatestReviews? entity = default;

            if (data.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal))
            {
                if (data.Id is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Rating is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new Product_Product_LatestReviews_ProductReview(
                    data.Id,
                    data.ReviewTitle,
                    data.ReviewText,
                    data.Rating.GetValueOrDefault(),
                    data.CreatedDate ?? throw new global::System.ArgumentNullException(),
                    data.EditedDate,
                    data.CustomerId ?? throw new global::System.ArgumentNullException(),
                    data.CustomerName,
                    data.IsCurrentCustomer,
                    data.ProductVersion,
                    MapIProduct_Product_CurrentUserReview_PartnerResponse(
                        data.PartnerResponse));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Unlike licenses, the application assets list is required: null throws
        /// ArgumentNullException, while an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_AppAssets> MapNonNullableIProduct_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<ApplicationAssetInfoData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_AppAssets> l =
                new global::System.Collections.Generic.List<IProduct_Product_AppAssets>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_AppAssets(item));
            }

            return l;
        }
        
        /// <summary>
        /// Each asset needs the ApplicationAssetInfo typename plus AssetType and Os. The two
        /// nullable checks back the GetValueOrDefault calls, while PackageFileSize and Version pass
        /// through unchecked.
        /// </summary>
        private IProduct_Product_AppAssets MapNonNullableIProduct_Product_AppAssets(ApplicationAssetInfoData data)
        { 
        IProduct_Product_AppAssets? entity = default;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Os is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new Product_Product_AppAssets_ApplicationAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Os.GetValueOrDefault(),
                    data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Windows properties for applications are optional. ApplicationId and DisplayInstallerUi
        /// are copied as given, and MinSupportedVersion goes through its own optional mapper, so it
        /// can be null even when the properties object exists.
        /// </summary>
        private IProduct_Product_WinProps? MapIProduct_Product_WinProps(WinAppPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_WinProps? entity = default;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi,
                    MapIProduct_Product_WinProps_MinSupportedVersion(
                        data.MinSupportedVersion)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Maps an OsVersion wrapper that holds only VersionName. Null maps to null and any other
        /// typename throws. The Mac and effect mappers below repeat this shape for their own result
        /// types.
        /// </summary>
        private IProduct_Product_WinProps_MinSupportedVersion? MapIProduct_Product_WinProps_MinSupportedVersion(OsVersionData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_WinProps_MinSupportedVersion? entity = default;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_WinProps_MinSupportedVersion_OsVersion(
                    data.VersionName
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Mac application properties carry only the minimum supported version. Null data maps to
        /// null, and the typename must be MacAppProps.
        /// </summary>
        private IProduct_Product_MacProps? MapIProduct_Product_MacProps(MacAppPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_MacProps? entity = default;

            if (data?.__typename.Equals("MacAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_MacProps_MacAppProps(
                    MapIProduct_Product_MacProps_MinSupportedVersion(
                        data.MinSupportedVersion)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        private IProduct_Product_MacProps_MinSupportedVersion? MapIProduct_Product_MacProps_MinSupportedVersion(OsVersionData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_MacProps_MinSupportedVersion? entity = default;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_MacProps_MinSupportedVersion_OsVersion(
                    data.VersionName
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Application previews form a required list, mapped in order. Each element is dispatched
        /// by CLR type into audio, image or video.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews> MapNonNullableIProduct_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<IProductPreviewData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_Previews> l =
                new global::System.Collections.Generic.List<IProduct_Product_Previews>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_Previews(item));
            }

            return l;
        }
        
        /// <summary>
        /// Every preview kind requires __typename and AssetFileUrl, while Title is optional. Audio
        /// adds WaveFormAsciiString and video adds ThumbnailImageUrl, both unchecked; images have
        /// no extra field.
        /// </summary>
        private IProduct_Product_Previews MapNonNullableIProduct_Product_Previews(IProductPreviewData data)
        { 
        IProduct_Product_Previews? entity = default;

            if(data is ProductPreviewAudioData Product_Previews_ProductPreviewAudio0)
            {
                entity = new Product_Product_Previews_ProductPreviewAudio(
                    Product_Previews_ProductPreviewAudio0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewAudio0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewAudio0.Title,
                    Product_Previews_ProductPreviewAudio0.WaveFormAsciiString);
            }
            else if(data is ProductPreviewImageData Product_Previews_ProductPreviewImage0)
            {
                entity = new Product_Product_Previews_ProductPreviewImage(
                    Product_Previews_ProductPreviewImage0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewImage0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewImage0.Title);
            }
            else if(data is ProductPreviewVideoData Product_Previews_ProductPreviewVideo0)
            {
                entity = new Product_Product_Previews_ProductPreviewVideo(
                    Product_Previews_ProductPreviewVideo0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewVideo0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_ProductPreviewVideo0.Title,
                    Product_Previews_ProductPreviewVideo0.ThumbnailImageUrl);
            }
            else
            {
                // Any other IProductPreviewData type, or a null element, throws and fails the
                // whole list.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Element pack previews form a required list, and null throws. Only the asset URL of each
        /// element is kept, so title, waveform and thumbnail are dropped.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_1> MapNonNullableIProduct_Product_Previews_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<IProductPreviewData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_Previews_1> l =
                new global::System.Collections.Generic.List<IProduct_Product_Previews_1>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_Previews_1(item));
            }

            return l;
        }
        
        /// <summary>
        /// AssetFileUrl is still required, but the typename is not copied in this variant, so only
        /// the concrete result class records the preview kind.
        /// </summary>
        private IProduct_Product_Previews_1 MapNonNullableIProduct_Product_Previews_1(IProductPreviewData data)
        { 
        IProduct_Product_Previews_1? entity = default;

            if(data is ProductPreviewAudioData Product_Previews_1_ProductPreviewAudio0)
            {
                entity = new Product_Product_Previews_ProductPreviewAudio_1(
                    Product_Previews_1_ProductPreviewAudio0.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else if(data is ProductPreviewImageData Product_Previews_1_ProductPreviewImage0)
            {
                entity = new Product_Product_Previews_ProductPreviewImage_1(
                    Product_Previews_1_ProductPreviewImage0.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else if(data is ProductPreviewVideoData Product_Previews_1_ProductPreviewVideo0)
            {
                entity = new Product_Product_Previews_ProductPreviewVideo_1(
                    Product_Previews_1_ProductPreviewVideo0.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Library previews follow the same required-list and per-kind rules as application
        /// previews, with the same fields kept, but produce the _2 types.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_2> MapNonNullableIProduct_Product_Previews_2NonNullableArray(global::System.Collections.Generic.IReadOnlyList<IProductPreviewData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_Previews_2> l =
                new global::System.Collections.Generic.List<IProduct_Product_Previews_2>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_Previews_2(item));
            }

            return l;
        }
        
        /// <summary>
        /// Audio keeps its waveform string and video its thumbnail URL. Typename and AssetFileUrl
        /// are required for all three kinds.
        /// </summary>
        private IProduct_Product_Previews_2 MapNonNullableIProduct_Product_Previews_2(IProductPreviewData data)
        { 
        IProduct_Product_Previews_2? entity = default;

            if(data is ProductPreviewAudioData Product_Previews_2_ProductPreviewAudio0)
            {
                entity = new Product_Product_Previews_ProductPreviewAudio_2(
                    Product_Previews_2_ProductPreviewAudio0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewAudio0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewAudio0.Title,
                    Product_Previews_2_ProductPreviewAudio0.WaveFormAsciiString);
            }
            else if(data is ProductPreviewImageData Product_Previews_2_ProductPreviewImage0)
            {
                entity = new Product_Product_Previews_ProductPreviewImage_2(
                    Product_Previews_2_ProductPreviewImage0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewImage0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewImage0.Title);
            }
            else if(data is ProductPreviewVideoData Product_Previews_2_ProductPreviewVideo0)
            {
                entity = new Product_Product_Previews_ProductPreviewVideo_2(
                    Product_Previews_2_ProductPreviewVideo0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewVideo0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_2_ProductPreviewVideo0.Title,
                    Product_Previews_2_ProductPreviewVideo0.ThumbnailImageUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Plugin assets form a required list; null throws and an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_PluginAssets> MapNonNullableIProduct_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<PluginAssetInfoData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_PluginAssets> l =
                new global::System.Collections.Generic.List<IProduct_Product_PluginAssets>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_PluginAssets(item));
            }

            return l;
        }
        
        /// <summary>
        /// Same checks as application assets, but the typename must be PluginAssetInfo. AssetType
        /// and Os are required, and PackageFileSize and Version are optional.
        /// </summary>
        private IProduct_Product_PluginAssets MapNonNullableIProduct_Product_PluginAssets(PluginAssetInfoData data)
        { 
        IProduct_Product_PluginAssets? entity = default;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Os is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                entity = new Product_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Os.GetValueOrDefault(),
                    data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Windows properties for plugins follow the application mapping but require the
        /// WinEffectProps typename and use the _1 version mapper. Null data maps to null.
        /// </summary>
        private IProduct_Product_WinProps_1? MapIProduct_Product_WinProps_1(WinEffectPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_WinProps_1? entity = default;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi,
                    MapIProduct_Product_WinProps_MinSupportedVersion_1(
                        data.MinSupportedVersion)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// OsVersion mapper for plugin Windows properties. Null maps to null, and only VersionName
        /// is kept.
        /// </summary>
        private IProduct_Product_WinProps_MinSupportedVersion_1? MapIProduct_Product_WinProps_MinSupportedVersion_1(OsVersionData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_WinProps_MinSupportedVersion_1? entity = default;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_WinProps_MinSupportedVersion_OsVersion_1(
                    data.VersionName
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Mac properties for plugins require the MacEffectProps typename and carry only an
        /// optional minimum supported version.
        /// </summary>
        private IProduct_Product_MacProps_1? MapIProduct_Product_MacProps_1(MacEffectPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_MacProps_1? entity = default;

            if (data?.__typename.Equals("MacEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_MacProps_MacEffectProps(
                    MapIProduct_Product_MacProps_MinSupportedVersion_1(
                        data.MinSupportedVersion)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// OsVersion mapper for plugin Mac properties. It has the same rules as the other version
        /// mappers but builds its own _1 result type.
        /// </summary>
        private IProduct_Product_MacProps_MinSupportedVersion_1? MapIProduct_Product_MacProps_MinSupportedVersion_1(OsVersionData? data)
        {
            if (data is null)
            {
                return default;
            }

            IProduct_Product_MacProps_MinSupportedVersion_1? entity = default;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entity = new Product_Product_MacProps_MinSupportedVersion_OsVersion_1(
                    data.VersionName
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Plugin previews form a required list, mapped in order into the _3 types. The fields kept
        /// per kind match the application previews.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_3> MapNonNullableIProduct_Product_Previews_3NonNullableArray(global::System.Collections.Generic.IReadOnlyList<IProductPreviewData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_Previews_3> l =
                new global::System.Collections.Generic.List<IProduct_Product_Previews_3>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_Previews_3(item));
            }

            return l;
        }
        
        /// <summary>
        /// Typename and AssetFileUrl are required. Title, waveform and thumbnail pass through as
        /// given, and an unknown preview type throws.
        /// </summary>
        private IProduct_Product_Previews_3 MapNonNullableIProduct_Product_Previews_3(IProductPreviewData data)
        { 
        IProduct_Product_Previews_3? entity = default;

            if(data is ProductPreviewAudioData Product_Previews_3_ProductPreviewAudio0)
            {
                entity = new Product_Product_Previews_ProductPreviewAudio_3(
                    Product_Previews_3_ProductPreviewAudio0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewAudio0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewAudio0.Title,
                    Product_Previews_3_ProductPreviewAudio0.WaveFormAsciiString);
            }
            else if(data is ProductPreviewImageData Product_Previews_3_ProductPreviewImage0)
            {
                entity = new Product_Product_Previews_ProductPreviewImage_3(
                    Product_Previews_3_ProductPreviewImage0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewImage0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewImage0.Title);
            }
            else if(data is ProductPreviewVideoData Product_Previews_3_ProductPreviewVideo0)
            {
                entity = new Product_Product_Previews_ProductPreviewVideo_3(
                    Product_Previews_3_ProductPreviewVideo0.__typename ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewVideo0.AssetFileUrl ?? throw new global::System.ArgumentNullException(),
                    Product_Previews_3_ProductPreviewVideo0.Title,
                    Product_Previews_3_ProductPreviewVideo0.ThumbnailImageUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
        
        /// <summary>
        /// Tutorial assets form a required list; null throws ArgumentNullException, and an empty
        /// list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProduct_Product_TutorialAssets> MapNonNullableIProduct_Product_TutorialAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<TutorialAssetInfoData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IProduct_Product_TutorialAssets> l =
                new global::System.Collections.Generic.List<IProduct_Product_TutorialAssets>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableIProduct_Product_TutorialAssets(item));
            }

            return l;
        }
        
        /// <summary>
        /// Each tutorial asset needs the TutorialAssetInfo typename. FileSize and Duration are
        /// copied without any checks.
        /// </summary>
        private IProduct_Product_TutorialAssets MapNonNullableIProduct_Product_TutorialAssets(TutorialAssetInfoData data)
        { 
        IProduct_Product_TutorialAssets? entity = default;

            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                entity = new Product_Product_TutorialAssets_TutorialAssetInfo(
                    data.FileSize,
                    data.Duration
                );
            }
            else
            {
                // Thrown for any typename other than TutorialAssetInfo, which aborts mapping of
                // the whole tutorial product.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
    }
}
