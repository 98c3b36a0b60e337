/*
 * Converts the parsed data of a plugins-page query into the typed PluginsPageResult object graph.
 * Create accepts only a PluginsPageResultInfo and hands its page configuration to a chain of
 * private Map methods, which walk down the tree from configuration to sections, cards, products
 * and then partner, licenses, prices, assets, previews and platform props. Each single-object
 * mapper picks its output class either by the runtime type of the data object or by an ordinal
 * comparison of __typename against one fixed name, and throws NotSupportedException for anything
 * else. Required references that are null and required nullable values that have no value throw
 * ArgumentNullException, so one bad field anywhere stops the whole result. The class keeps no
 * fields and never reads the snapshot, so one instance can serve any number of calls in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;



#nullable enable

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.CosmosV2.PluginsPageResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginsPageResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PluginsPageResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="global::Dorbeza.CosmosV2.State.PluginsPageResultFactory"/>.
        /// </summary>
        public PluginsPageResultFactory()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="global::Dorbeza.CosmosV2.PluginsPageResult"/>
        /// from the serialized data.
        /// </summary>
        /// <param name="dataInfo">
        /// The result data information.
        /// </param>
        /// <param name="snapshot">
        /// The entity store snapshot.
        /// </param>
        public PluginsPageResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The result is built only from a PluginsPageResultInfo; any other
            // IOperationResultDataInfo goes to the ArgumentException below. The snapshot parameter
            // is never read, so passing null or an actual snapshot gives the same result.
            if (dataInfo is global::Dorbeza.CosmosV2.State.PluginsPageResultInfo typedInfo)
            {
                // The whole object tree is mapped here, before the result object exists. Any
                // ArgumentNullException or NotSupportedException thrown at any depth passes
                // straight out of Create, and no partial result is returned.
                return new global::Dorbeza.CosmosV2.PluginsPageResult(MapNonNullableIPluginsPage_Product_pages_configuration(typedInfo.Product_pages_configuration));
            }

            // Reached for any info object that is not a PluginsPageResultInfo, and also when
            // dataInfo is null, because the type pattern does not match null.
            throw new global::System.ArgumentException("PluginsPageResultInfo expected.");
        }

        /// <summary>
        /// The declared return type is nullable, but this method never returns null: it either
        /// builds the configuration object or throws. Only the typename "ProductPagesConfiguration"
        /// is accepted.
        /// </summary>
        private global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration? MapNonNullableIPluginsPage_Product_pages_configuration(global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData data)
        {
            global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration? entity = default;
            // The comparison is ordinal, so it is exact and case-sensitive: a typename of
            // "productPagesConfiguration" does not match and goes to NotSupportedException.
            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                // A null PluginsPageSections throws here, before the list mapper is called. The
                // list mapper's own null check therefore acts only as a second guard for this
                // path.
                entity = new global::Dorbeza.CosmosV2.PluginsPage_Product_pages_configuration_ProductPagesConfiguration(MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSectionsNonNullableArray(data.PluginsPageSections ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // Any other typename means the data is of a shape this factory has no output class
                // for.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a required list of sections. A null list throws, while an empty list gives back an
        /// empty list rather than null. Output order and count match the input exactly, and one
        /// item that fails to map aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections> MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSectionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The list is built fresh on each call and returned through the read-only interface,
            // so callers cannot add sections to it through that type.
            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections>();
            foreach (var item in list)
            {
                // Each element goes through the single-section mapper, so that mapper's type rules
                // and null rules apply to every element.
                items.Add(MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSections(item));
            }

            return items;
        }

        private global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSections(global::Dorbeza.CosmosV2.State.IProductPageSectionData data)
        {
            global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections entity;
            // A section is one of two kinds, dynamic or regular, and the kind is chosen by the
            // runtime type of the data object. Its __typename is only copied, never compared.
            if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionDynamicData data1)
            {
                // DynamicCardStyle, Ordering and PriceFilter must all have values. These checks
                // run before any nested card or product mapping, so a section with all three
                // missing fails on the first check without touching its cards.
                if (!data1.DynamicCardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data1.Ordering.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data1.PriceFilter.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Arguments are evaluated left to right. For example, if both __typename and Title
                // are null, the ArgumentNullException comes from __typename, and the cards are
                // never mapped. SelfContainedTitle, IsShuffled, PartnerId, OnSaleFilter and
                // ProductType are passed through without any null check. Dynamic sections map
                // their cards through the first card-list mapper, which builds the ProductCards
                // output classes.
                entity = new global::Dorbeza.CosmosV2.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic(data1.__typename ?? throw new global::System.ArgumentNullException(), data1.Title ?? throw new global::System.ArgumentNullException(), data1.SelfContainedTitle, data1.DynamicCardStyle.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(data1.ProductCards), data1.IsShuffled, data1.Ordering.Value, data1.PartnerId, data1.PriceFilter.Value, data1.OnSaleFilter, data1.ProductType);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionRegularData data2)
            {
                // A regular section has only one required value field, CardStyle. The filtering
                // and ordering fields that dynamic sections require do not exist here.
                if (!data2.CardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Regular sections map their cards through the _1 card-list mapper. It reads the
                // same card data as the dynamic path but builds the separate _1 output classes, so
                // the two section kinds never share card instances or card types.
                entity = new global::Dorbeza.CosmosV2.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular(data2.__typename ?? throw new global::System.ArgumentNullException(), data2.Title ?? throw new global::System.ArgumentNullException(), data2.SelfContainedTitle, data2.CardStyle.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(data2.ProductCards), data2.IsShuffled);
            }
            else
            {
                // Any section data type other than the two handled above is rejected.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the required card list of a dynamic section. It follows the same rules as the
        /// section list: null throws, an empty list gives an empty list, order is kept, and the
        /// first failing card aborts the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(item));
            }

            return items;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards entity;
            // There are five card kinds, chosen by runtime type. Every kind requires __typename,
            // CoverImageUrl, IconImageUrl and Title to be non-null, and every kind maps its
            // Product through the shared product mapper.
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData data1)
            {
                // Compact cards carry only the common fields and the mapped product.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(data1.__typename ?? throw new global::System.ArgumentNullException(), data1.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data1.IconImageUrl ?? throw new global::System.ArgumentNullException(), data1.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data1.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData data2)
            {
                // Element-pack cards also require ElementPackProps, which is mapped after the
                // product. A product that fails to map therefore throws before the props are
                // looked at.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(data2.__typename ?? throw new global::System.ArgumentNullException(), data2.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data2.IconImageUrl ?? throw new global::System.ArgumentNullException(), data2.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data2.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(data2.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData data3)
            {
                // Hero cards also carry HeroProps, which are mapped after the product in the same
                // way.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(data3.__typename ?? throw new global::System.ArgumentNullException(), data3.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data3.IconImageUrl ?? throw new global::System.ArgumentNullException(), data3.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data3.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(data3.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData data4)
            {
                // Large cards use the same arguments as compact cards, but they produce a distinct
                // output type.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(data4.__typename ?? throw new global::System.ArgumentNullException(), data4.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data4.IconImageUrl ?? throw new global::System.ArgumentNullException(), data4.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data4.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData data5)
            {
                // Regular cards also use only the common fields and the product.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(data5.__typename ?? throw new global::System.ArgumentNullException(), data5.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data5.IconImageUrl ?? throw new global::System.ArgumentNullException(), data5.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data5.Product));
            }
            else
            {
                // A card data type outside these five is rejected, and this aborts the whole card
                // list and the section that holds it.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a card's product. Both card families call it, so its rules hold everywhere. There
        /// are seven product kinds, chosen by runtime type. Every kind requires a ProductType
        /// value, __typename and Id, maps Partner as required, passes Subtitle through unchecked,
        /// and maps Licenses as an optional list.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product entity;
            if (data is global::Dorbeza.CosmosV2.State.ProductApiData data1)
            {
                // ProductType is a nullable value here, and it is checked before any constructor
                // argument is evaluated.
                if (!data1.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // API products carry only the fields shared by all product kinds.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(data1.__typename ?? throw new global::System.ArgumentNullException(), data1.Id ?? throw new global::System.ArgumentNullException(), data1.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data1.Partner), data1.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data1.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData data2)
            {
                if (!data2.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Application products add a required AppAssets list and an optional WinProps,
                // whose typename must be "WinAppProps" when it is present.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(data2.__typename ?? throw new global::System.ArgumentNullException(), data2.Id ?? throw new global::System.ArgumentNullException(), data2.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data2.Partner), data2.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data2.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(data2.AppAssets), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(data2.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData data3)
            {
                if (!data3.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Element-pack products add a required Previews list and a required LatestVersion.
                // Previews are mapped before LatestVersion is checked, so a bad preview is
                // reported first.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(data3.__typename ?? throw new global::System.ArgumentNullException(), data3.Id ?? throw new global::System.ArgumentNullException(), data3.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data3.Partner), data3.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data3.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(data3.Previews), data3.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData data4)
            {
                if (!data4.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Library products require LatestVersion, while DownloadSize is passed through
                // unchecked.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(data4.__typename ?? throw new global::System.ArgumentNullException(), data4.Id ?? throw new global::System.ArgumentNullException(), data4.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data4.Partner), data4.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data4.Licenses), data4.LatestVersion ?? throw new global::System.ArgumentNullException(), data4.DownloadSize);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData data5)
            {
                if (!data5.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Plugin products add a required PluginAssets list. Their WinProps go through the
                // _1 mapper, which expects the typename "WinEffectProps" instead of "WinAppProps".
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(data5.__typename ?? throw new global::System.ArgumentNullException(), data5.Id ?? throw new global::System.ArgumentNullException(), data5.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data5.Partner), data5.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data5.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(data5.PluginAssets), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(data5.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData data6)
            {
                if (!data6.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Project products carry the same arguments as API products, but they produce a
                // distinct output type.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(data6.__typename ?? throw new global::System.ArgumentNullException(), data6.Id ?? throw new global::System.ArgumentNullException(), data6.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data6.Partner), data6.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data6.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData data7)
            {
                if (!data7.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Tutorial products add a required TutorialAssets list.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(data7.__typename ?? throw new global::System.ArgumentNullException(), data7.Id ?? throw new global::System.ArgumentNullException(), data7.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data7.Partner), data7.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data7.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(data7.TutorialAssets));
            }
            else
            {
                // A product data type outside these seven is rejected.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// A partner is required and must have the typename "PartnerInfo" and a non-null Name. The
        /// entity variable is nullable only for its declaration: the method either returns a built
        /// partner or throws.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner? entity = default;
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// This is the only list mapper here that accepts null. A null Licenses list gives back
        /// null, while an empty one gives an empty list. For example, Licenses = null produces a
        /// product whose licenses are null, and Licenses = [] produces an empty list, so consumers
        /// can tell "not present" apart from "none".
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();
            foreach (var item in list)
            {
                // Elements themselves must not be null or of an unknown kind, because each one
                // goes through the non-nullable license mapper.
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(item));
            }

            return items;
        }

        /// <summary>
        /// A license is one of three kinds, chosen by runtime type: purchase, subscription or
        /// usage-based.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses entity;
            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData data1)
            {
                // Purchase licenses require __typename and Id. Their Price is optional and goes
                // through the first price mapper.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(data1.__typename ?? throw new global::System.ArgumentNullException(), data1.Id ?? throw new global::System.ArgumentNullException(), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(data1.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData data2)
            {
                // Only subscription licenses carry a BillingCycle, and it must have a value.
                if (!data2.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Subscription prices go through the Price_1 mapper. It applies the same rules as
                // the purchase-price mapper but builds a different output class.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(data2.__typename ?? throw new global::System.ArgumentNullException(), data2.Id ?? throw new global::System.ArgumentNullException(), data2.BillingCycle.Value, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(data2.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData data3)
            {
                // Usage-based licenses carry nothing but their __typename. Any Id or price they
                // might have is not read.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(data3.__typename ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // Any other license data type is rejected, and this aborts the whole license list
                // and the product.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// An optional price. Null gives null, and a non-null value must have the typename
        /// "LicensePrices".
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? entity = default;
            // Here data is known to be non-null, so the null-conditional operator and the == true
            // comparison only turn the Equals result into a plain condition.
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // BasePrice is required, and a null BasePrice throws. DiscountPrice is optional
                // and may map to null.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException()), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// The base price must have the typename "LicensePrice". Both Amount and Currency must have
        /// values.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice? entity = default;
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.Currency.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // FormattedPrice and TrialDays are passed through without any null check.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(data.Amount.Value, data.Currency.Value, data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// An optional discount price. Null gives null. Unlike the base price, only Amount is
        /// required, and Currency is not passed to the output at all. For example, a discount with
        /// Amount set and no Currency is accepted, while a base price with the same fields throws.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? entity = default;
            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The output receives Amount, FormattedPrice and TrialDays, but no currency field.
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(data.Amount.Value, data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Works the same way as the first price mapper, and reuses the same base-price and
        /// discount mappers. Subscription prices and purchase prices therefore follow identical
        /// rules and differ only in the wrapper class.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? entity = default;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException()), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// An application's asset list is required: null throws and an empty list gives an empty
        /// list. Each element must have the typename "ApplicationAssetInfo".
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(item));
            }

            return items;
        }

        /// <summary>
        /// Only AssetType is required. PackageFileSize and Version are passed through even when
        /// they are null or empty.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets? entity = default;
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(data.AssetType.Value, data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// An application's WinProps are optional. Null gives null, and a non-null value must have
        /// the typename "WinAppProps". ApplicationId and DisplayInstallerUi are copied without
        /// checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? entity = default;
            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(data.ApplicationId, data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Previews are required for element-pack products. A null list throws, and each element is
        /// mapped by runtime type.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(item));
            }

            return items;
        }

        /// <summary>
        /// There are three preview kinds: audio, image and video. Each one carries only its
        /// AssetFileUrl, which must be non-null, and no typename is passed to the output.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(global::Dorbeza.CosmosV2.State.IProductPreviewData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews entity;
            if (data is global::Dorbeza.CosmosV2.State.ProductPreviewAudioData data1)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(data1.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewImageData data2)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(data2.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewVideoData data3)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(data3.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // A preview data type other than audio, image or video is rejected, and this
                // aborts the whole product.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// A plugin's asset list is required. It uses the same list rules as the other required
        /// lists, and each element must have the typename "PluginAssetInfo".
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(item));
            }

            return items;
        }

        /// <summary>
        /// AssetType must have a value, while PackageFileSize and Version are passed through
        /// unchecked, just as for application assets.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets? entity = default;
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(data.AssetType.Value, data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// A plugin's WinProps are optional, but when present they must have the typename
        /// "WinEffectProps". For example, a plugin whose WinProps report "WinAppProps" throws
        /// NotSupportedException here, even though that name is valid for applications.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? entity = default;
            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(data.ApplicationId, data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// A tutorial's asset list is required. Each element must have the typename
        /// "TutorialAssetInfo".
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(item));
            }

            return items;
        }

        /// <summary>
        /// Tutorial assets carry only FileSize, which is passed through without a check.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets? entity = default;
            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(data.FileSize);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Element-pack card props are required and must have the typename
        /// "ProductCardElementPackProps". Both CardImageUrl and CardVideoUrl must be non-null.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps? entity = default;
            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(data.CardImageUrl ?? throw new global::System.ArgumentNullException(), data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Hero card props must have the typename "ProductCardHeroProps". Text is required, while
        /// ImageFileUrl and VideoFileUrl may be null, so a hero card may have neither an image nor
        /// a video.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::Dorbeza.CosmosV2.State.ProductCardHeroPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps? entity = default;
            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(data.ImageFileUrl, data.Text ?? throw new global::System.ArgumentNullException(), data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the required card list of a regular section into the _1 card types. The list rules
        /// are the same as in the dynamic-section list mapper: null throws, empty gives empty,
        /// order is kept, and one failing card aborts the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(item));
            }

            return items;
        }

        /// <summary>
        /// Mirrors the first card mapper kind for kind and field for field, including the same
        /// required strings and the same shared product, element-pack-props and hero-props mappers.
        /// Only the output classes differ, which carry the _1 suffix. A change to card rules has to
        /// be made in both mappers to keep the section kinds consistent.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 entity;
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData data1)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(data1.__typename ?? throw new global::System.ArgumentNullException(), data1.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data1.IconImageUrl ?? throw new global::System.ArgumentNullException(), data1.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data1.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData data2)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(data2.__typename ?? throw new global::System.ArgumentNullException(), data2.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data2.IconImageUrl ?? throw new global::System.ArgumentNullException(), data2.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data2.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(data2.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData data3)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(data3.__typename ?? throw new global::System.ArgumentNullException(), data3.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data3.IconImageUrl ?? throw new global::System.ArgumentNullException(), data3.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data3.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(data3.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData data4)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(data4.__typename ?? throw new global::System.ArgumentNullException(), data4.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data4.IconImageUrl ?? throw new global::System.ArgumentNullException(), data4.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data4.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData data5)
            {
                entity = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(data5.__typename ?? throw new global::System.ArgumentNullException(), data5.CoverImageUrl ?? throw new global::System.ArgumentNullException(), data5.IconImageUrl ?? throw new global::System.ArgumentNullException(), data5.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data5.Product));
            }
            else
            {
                // An unknown card data type is rejected here just as it is for dynamic sections.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }
    }
}
