/*
 * Turns the typed result info of an apps-page query into a tree of read-only result objects.
 * Create checks the info type and passes the product pages configuration down a chain of private
 * Map methods. Each method picks the concrete result type by testing the runtime data class or by
 * an ordinal match on the __typename string, then recurses into sections, cards, products,
 * partners, licenses, prices, assets and previews. A missing required value throws
 * ArgumentNullException and an unknown variant throws NotSupportedException, so one bad node fails
 * the whole result. The class keeps no fields, and every call builds fresh lists.
 */
#pragma warning disable 612, 618
#pragma warning disable 219
#pragma warning disable 8073

#nullable enable

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Factory for AppsPageResult. It holds no instance state, so repeated Create calls on one
    /// instance do not affect each other; everything a call needs comes from its dataInfo argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AppsPageResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.AppsPageResult>
    {
        /// <summary>
        /// Empty parameterless constructor: there are no fields or dependencies to set up, so the
        /// factory can be created with new.
        /// </summary>
        public AppsPageResultFactory()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref = "global::Dorbeza.CosmosV2.AppsPageResult" />.
        /// </summary>
        /// <param name = "dataInfo">
        /// The result info.
        /// </param>
        /// <param name = "snapshot">
        /// The result snapshot.
        /// </param>
        public global::Dorbeza.CosmosV2.AppsPageResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern test rejects any other IOperationResultDataInfo implementation and also
            // a null dataInfo, because a null reference never matches a type pattern. Both cases
            // end in ArgumentException before any mapping starts.
            if (dataInfo is not global::Dorbeza.CosmosV2.State.AppsPageResultInfo typedInfo)
            {
                throw new global::System.ArgumentException("AppsPageResultInfo expected.");
            }

            // The result wraps only the mapped configuration. If any nested mapper throws, no
            // partial AppsPageResult is returned and the exception reaches the caller.
            return new global::Dorbeza.CosmosV2.AppsPageResult(
                MapNonNullableIAppsPage_Product_pages_configuration(
                    typedInfo.Product_pages_configuration));
        }

        /// <summary>
        /// Maps the root configuration node. Its data parameter is non-nullable, so the caller must
        /// already hold a value. The node is accepted only when its __typename names
        /// ProductPagesConfiguration.
        /// </summary>
        private global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration MapNonNullableIAppsPage_Product_pages_configuration(
            global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData data)
        {
            global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration? AppsPage_Product_pages_configuration = null;
            // Ordinal comparison is exact and case-sensitive: "ProductPagesConfiguration" matches,
            // but "productPagesConfiguration" or a value with trailing spaces goes to the
            // NotSupportedException branch.
            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                // AppsPageSections is required. A null list throws ArgumentNullException here,
                // before the list mapper runs. An empty list is allowed and yields a configuration
                // with zero sections.
                AppsPage_Product_pages_configuration = new global::Dorbeza.CosmosV2.AppsPage_Product_pages_configuration_ProductPagesConfiguration(
                    MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSectionsNonNullableArray(
                        data.AppsPageSections ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // Any __typename other than the expected one lands here. The error is raised
                // rather than returning null, so callers never receive a configuration of an
                // unknown shape.
                throw new global::System.NotSupportedException();
            }

            // The local starts as null, but the only path that reaches this return has assigned
            // it, so the returned value is non-null in practice.
            return AppsPage_Product_pages_configuration;
        }

        /// <summary>
        /// Maps the section list in input order. A null list throws. An empty list gives an empty
        /// result. Each item goes through the section mapper, and the first item that throws aborts
        /// the whole list. For example, three sections [dynamic, regular, dynamic] give three
        /// results of the matching types in the same positions.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections> MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSectionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new List is built on each call, so the returned list is separate from the input
            // list and from lists returned by earlier calls.
            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSections(item));
            }
            return read_list;
        }

        private global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSections(
            global::Dorbeza.CosmosV2.State.IProductPageSectionData data)
        {
            global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections AppsPage_Product_pages_configuration_AppsPageSections;
            // Sections are told apart by the runtime class of the data object, not by __typename.
            // The dynamic class is tested first, then the regular one. An object of any other
            // class reaches NotSupportedException.
            if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionDynamicData dynamicData)
            {
                // DynamicCardStyle, Ordering and PriceFilter are nullable value types in the data
                // but required in the result. Each is checked up front, so the .Value reads in the
                // constructor call below only run on values that are present.
                if (!dynamicData.DynamicCardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!dynamicData.Ordering.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!dynamicData.PriceFilter.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // __typename and Title are required and throw when null. SelfContainedTitle,
                // IsShuffled, PartnerId, OnSaleFilter and ProductType are passed through
                // unchanged, even when null. Product cards go through the card mapper without the
                // _1 suffix, whose result types belong to dynamic sections.
                AppsPage_Product_pages_configuration_AppsPageSections = new global::Dorbeza.CosmosV2.AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic(
                    dynamicData.__typename ?? throw new global::System.ArgumentNullException(),
                    dynamicData.Title ?? throw new global::System.ArgumentNullException(),
                    dynamicData.SelfContainedTitle,
                    dynamicData.DynamicCardStyle!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
                        dynamicData.ProductCards),
                    dynamicData.IsShuffled,
                    dynamicData.Ordering!.Value,
                    dynamicData.PartnerId,
                    dynamicData.PriceFilter!.Value,
                    dynamicData.OnSaleFilter,
                    dynamicData.ProductType);
            }
            else
            {
                // Regular sections need only CardStyle among the nullable value fields. That check
                // runs before construction for the same reason as in the dynamic branch.
                if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionRegularData regularData)
                {
                    if (!regularData.CardStyle.HasValue)
                    {
                        throw new global::System.ArgumentNullException();
                    }

                    // The card data has the same input interface as in dynamic sections, but it is
                    // mapped with the _1 list mapper. Regular sections therefore get the _1 card
                    // result types. Title stays required, and SelfContainedTitle and IsShuffled
                    // pass through as-is.
                    AppsPage_Product_pages_configuration_AppsPageSections = new global::Dorbeza.CosmosV2.AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular(
                        regularData.__typename ?? throw new global::System.ArgumentNullException(),
                        regularData.Title ?? throw new global::System.ArgumentNullException(),
                        regularData.SelfContainedTitle,
                        regularData.CardStyle!.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
                            regularData.ProductCards),
                        regularData.IsShuffled);
                }
                else
                {
                    // Section data of an unknown class (neither dynamic nor regular) stops the
                    // mapping here.
                    throw new global::System.NotSupportedException();
                }
            }

            // Reached only after one of the two branches has assigned the section, since the other
            // paths throw.
            return AppsPage_Product_pages_configuration_AppsPageSections;
        }

        /// <summary>
        /// Card list mapper used by dynamic sections. It has the same rules as the section list
        /// mapper: a null list throws, an empty list gives an empty result, order is kept, and one
        /// bad card aborts the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh List is filled item by item. Its count always equals the input count,
            // because every item either maps or throws.
            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(item));
            }
            return read_list;
        }

        /// <summary>
        /// Maps one card of a dynamic section into one of five result types: compact, element pack,
        /// hero, large or regular. All five require __typename, CoverImageUrl, IconImageUrl and
        /// Title, and all map the nested Product through the shared product mapper.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
            global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards HomePage_Product_pages_configuration_HomePageSections_ProductCards;
            // The compact card carries only the four common strings plus the product. No extra
            // property block is read.
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData compactData)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                    compactData.__typename ?? throw new global::System.ArgumentNullException(),
                    compactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        compactData.Product));
            }
            else
            {
                // The element pack card adds ElementPackProps, which is mapped by its own method.
                // That method demands the ProductCardElementPackProps typename and both media
                // URLs.
                if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData elementPackData)
                {
                    // The common fields are checked first, left to right. With a null Title and a
                    // valid product, the ArgumentNullException comes from Title before the product
                    // or props are mapped.
                    HomePage_Product_pages_configuration_HomePageSections_ProductCards = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                        elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                        elementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        elementPackData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            elementPackData.Product),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            elementPackData.ElementPackProps));
                }
                else
                {
                    // The hero card adds HeroProps. Its Text is required, while its image and
                    // video URLs may be absent.
                    if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData heroData)
                    {
                        HomePage_Product_pages_configuration_HomePageSections_ProductCards = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                            heroData.__typename ?? throw new global::System.ArgumentNullException(),
                            heroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                            heroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                            heroData.Title ?? throw new global::System.ArgumentNullException(),
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                heroData.Product),
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                                heroData.HeroProps));
                    }
                    else
                    {
                        // The large card has the same fields as the compact card. Only the result
                        // type differs.
                        if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData largeData)
                        {
                            HomePage_Product_pages_configuration_HomePageSections_ProductCards = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                                largeData.__typename ?? throw new global::System.ArgumentNullException(),
                                largeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                                largeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                                largeData.Title ?? throw new global::System.ArgumentNullException(),
                                MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                    largeData.Product));
                        }
                        else
                        {
                            // The variable is named regularData2 so it does not clash with other
                            // pattern variables; it binds the regular card class.
                            if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData regularData2)
                            {
                                HomePage_Product_pages_configuration_HomePageSections_ProductCards = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                                    regularData2.__typename ?? throw new global::System.ArgumentNullException(),
                                    regularData2.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                                    regularData2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                                    regularData2.Title ?? throw new global::System.ArgumentNullException(),
                                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                        regularData2.Product));
                            }
                            else
                            {
                                // A card object of any class other than the five tested ones makes
                                // the whole section list fail.
                                throw new global::System.NotSupportedException();
                            }
                        }
                    }
                }
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards;
        }

        /// <summary>
        /// Maps the product inside a card. Seven data classes are tested in turn: API, application,
        /// element pack, library, plugin, project and tutorial. Every branch requires a ProductType
        /// value, a non-null __typename and Id, and a Partner mapped as non-null. Subtitle is
        /// passed through. Licenses are mapped by a helper that keeps null as null.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
            global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product;
            if (data is global::Dorbeza.CosmosV2.State.ProductApiData apiData)
            {
                // ProductType is a nullable value in the data and is checked before construction.
                // The same guard is repeated in each of the seven branches.
                if (!apiData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The API product carries only the common product fields, with no asset list or
                // platform properties.
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(
                    apiData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiData.Id ?? throw new global::System.ArgumentNullException(),
                    apiData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        apiData.Partner),
                    apiData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        apiData.Licenses));
            }
            else
            {
                // The application product adds a required AppAssets list and optional WinProps.
                // WinProps is read as WinAppProps and returns null when missing.
                if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData applicationData)
                {
                    if (!applicationData.ProductType.HasValue)
                    {
                        throw new global::System.ArgumentNullException();
                    }

                    HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                        applicationData.__typename ?? throw new global::System.ArgumentNullException(),
                        applicationData.Id ?? throw new global::System.ArgumentNullException(),
                        applicationData.ProductType!.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            applicationData.Partner),
                        applicationData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            applicationData.Licenses),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
                            applicationData.AppAssets),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
                            applicationData.WinProps));
                }
                else
                {
                    // The element pack product adds a required Previews list and a required
                    // LatestVersion. LatestVersion is checked last in the argument list, after
                    // previews have been mapped.
                    if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData elementPackData)
                    {
                        if (!elementPackData.ProductType.HasValue)
                        {
                            throw new global::System.ArgumentNullException();
                        }

                        HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                            elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                            elementPackData.Id ?? throw new global::System.ArgumentNullException(),
                            elementPackData.ProductType!.Value,
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                                elementPackData.Partner),
                            elementPackData.Subtitle,
                            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                                elementPackData.Licenses),
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
                                elementPackData.Previews),
                            elementPackData.LatestVersion ?? throw new global::System.ArgumentNullException());
                    }
                    else
                    {
                        // The library product requires LatestVersion and passes DownloadSize
                        // through unchanged. It has no asset list.
                        if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData libraryData)
                        {
                            if (!libraryData.ProductType.HasValue)
                            {
                                throw new global::System.ArgumentNullException();
                            }

                            HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                                libraryData.__typename ?? throw new global::System.ArgumentNullException(),
                                libraryData.Id ?? throw new global::System.ArgumentNullException(),
                                libraryData.ProductType!.Value,
                                MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                                    libraryData.Partner),
                                libraryData.Subtitle,
                                MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                                    libraryData.Licenses),
                                libraryData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                                libraryData.DownloadSize);
                        }
                        else
                        {
                            // The plugin product takes a required PluginAssets list. Its WinProps
                            // goes through the _1 mapper, which expects the WinEffectProps
                            // typename rather than WinAppProps.
                            if (data is global::Dorbeza.CosmosV2.State.ProductPluginData pluginData)
                            {
                                if (!pluginData.ProductType.HasValue)
                                {
                                    throw new global::System.ArgumentNullException();
                                }

                                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                                    pluginData.__typename ?? throw new global::System.ArgumentNullException(),
                                    pluginData.Id ?? throw new global::System.ArgumentNullException(),
                                    pluginData.ProductType!.Value,
                                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                                        pluginData.Partner),
                                    pluginData.Subtitle,
                                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                                        pluginData.Licenses),
                                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
                                        pluginData.PluginAssets),
                                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
                                        pluginData.WinProps));
                            }
                            else
                            {
                                // The project product uses only the common fields shared by all
                                // product variants.
                                if (data is global::Dorbeza.CosmosV2.State.ProductProjectData projectData)
                                {
                                    if (!projectData.ProductType.HasValue)
                                    {
                                        throw new global::System.ArgumentNullException();
                                    }

                                    HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                                        projectData.__typename ?? throw new global::System.ArgumentNullException(),
                                        projectData.Id ?? throw new global::System.ArgumentNullException(),
                                        projectData.ProductType!.Value,
                                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                                            projectData.Partner),
                                        projectData.Subtitle,
                                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                                            projectData.Licenses));
                                }
                                else
                                {
                                    // The tutorial product adds a required TutorialAssets list,
                                    // whose items carry only a file size.
                                    if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData tutorialData)
                                    {
                                        if (!tutorialData.ProductType.HasValue)
                                        {
                                            throw new global::System.ArgumentNullException();
                                        }

                                        HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                                            tutorialData.__typename ?? throw new global::System.ArgumentNullException(),
                                            tutorialData.Id ?? throw new global::System.ArgumentNullException(),
                                            tutorialData.ProductType!.Value,
                                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                                                tutorialData.Partner),
                                            tutorialData.Subtitle,
                                            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                                                tutorialData.Licenses),
                                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(
                                                tutorialData.TutorialAssets));
                                    }
                                    else
                                    {
                                        // A product of an unknown class fails the enclosing card
                                        // and, through it, the whole result.
                                        throw new global::System.NotSupportedException();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Non-null whenever this line is reached, because each non-throwing branch assigns the
            // variable.
            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product;
        }

        /// <summary>
        /// Partner is required on every product, so this mapper takes a non-nullable argument. It
        /// accepts only the PartnerInfo typename and requires Name.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
            global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner = null;
            // Exact ordinal match. A partner whose __typename is any other string goes to
            // NotSupportedException instead of producing a partner object.
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner;
        }

        /// <summary>
        /// License list mapper that tolerates absence. A null list returns null, while an empty
        /// list returns an empty list, so callers can tell "no licenses field" from "zero
        /// licenses". Items must still be non-null and of a known license class.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            // Unlike the list mappers above, null is a valid input here and short-circuits without
            // building a list.
            if (list == null)
            {
                return null;
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(item));
            }
            return read_list;
        }

        /// <summary>
        /// Maps one license into a purchase, subscription or usage-based result. The choice is made
        /// by runtime class, tested in that order.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
            global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses;
            // A purchase license requires __typename and Id. Its Price is optional and goes
            // through the first price mapper.
            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData purchaseData)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                    purchaseData.__typename ?? throw new global::System.ArgumentNullException(),
                    purchaseData.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                        purchaseData.Price));
            }
            else
            {
                // A subscription license also requires BillingCycle, a nullable value checked
                // before its .Value is read. Its price uses the _1 price mapper, so the result
                // carries the LicensePrices_1 type.
                if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData subscriptionData)
                {
                    if (!subscriptionData.BillingCycle.HasValue)
                    {
                        throw new global::System.ArgumentNullException();
                    }

                    HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                        subscriptionData.__typename ?? throw new global::System.ArgumentNullException(),
                        subscriptionData.Id ?? throw new global::System.ArgumentNullException(),
                        subscriptionData.BillingCycle!.Value,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                            subscriptionData.Price));
                }
                else
                {
                    // A usage-based license carries only its __typename, with no Id or price.
                    if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData usageBasedData)
                    {
                        HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(
                            usageBasedData.__typename ?? throw new global::System.ArgumentNullException());
                    }
                    else
                    {
                        // Unknown license classes abort the product, card and result in turn.
                        throw new global::System.NotSupportedException();
                    }
                }
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses;
        }

        /// <summary>
        /// Optional price block for purchase licenses. A null input returns null. A non-null input
        /// must have the LicensePrices typename. BasePrice is then required and DiscountPrice
        /// optional.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price = null;
            // __typename.Equals yields bool?, and the == true comparison turns that into a plain
            // bool for the if.
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // BasePrice null throws before mapping. DiscountPrice null is passed on, and its
                // mapper returns null for it, so a price can exist without a discount.
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price;
        }

        /// <summary>
        /// Base price mapper. It requires the LicensePrice typename, a non-null Amount and a
        /// non-null Currency. FormattedPrice and TrialDays pass through unchanged.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice = null;
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                // For example, data with Amount 9.99, Currency set, FormattedPrice null and
                // TrialDays null maps successfully. If Currency were null, it would throw
                // ArgumentNullException.
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice;
        }

        /// <summary>
        /// Discount price mapper. It is optional: null in gives null out. When present, it requires
        /// the LicensePrice typename and Amount.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice = null;
            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                // Only Amount, FormattedPrice and TrialDays are carried over. Currency is not read
                // here, so the discount result has none of its own and a null Currency does not
                // cause a failure.
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice;
        }

        /// <summary>
        /// Price mapper for subscription licenses. It applies the same null handling and
        /// LicensePrices typename check as the purchase price mapper and reuses the same base and
        /// discount mappers. Only the outer result type (LicensePrices_1) differs.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 = null;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1;
        }

        /// <summary>
        /// Application asset list. Null throws, empty gives empty, and order is kept. Each item
        /// must pass the ApplicationAssetInfo typename check.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(item));
            }
            return read_list;
        }

        /// <summary>
        /// Requires AssetType. PackageFileSize and Version are passed through as they are, so they
        /// may be null in the result if the data allows it.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
            global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets = null;
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets;
        }

        /// <summary>
        /// Optional platform properties for application products. Null returns null. Any present
        /// value must carry the WinAppProps typename, and ApplicationId and DisplayInstallerUi are
        /// copied without null checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
            global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps = null;
            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps;
        }

        /// <summary>
        /// Preview list for element pack products. Null throws, empty gives empty, and order is
        /// kept. Items are typed by runtime class rather than by typename.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(item));
            }
            return read_list;
        }

        /// <summary>
        /// Maps a preview to audio, image or video by runtime class. Each variant takes only
        /// AssetFileUrl, which is required. No __typename is passed to these result types.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
            global::Dorbeza.CosmosV2.State.IProductPreviewData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews;
            if (data is global::Dorbeza.CosmosV2.State.ProductPreviewAudioData audioData)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                    audioData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                if (data is global::Dorbeza.CosmosV2.State.ProductPreviewImageData imageData)
                {
                    HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                        imageData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
                }
                else
                {
                    if (data is global::Dorbeza.CosmosV2.State.ProductPreviewVideoData videoData)
                    {
                        HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                            videoData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
                    }
                    else
                    {
                        // A preview of any other class fails the whole element pack product.
                        throw new global::System.NotSupportedException();
                    }
                }
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews;
        }

        /// <summary>
        /// Plugin asset list, with the same rules as the application asset list. Items must carry
        /// the PluginAssetInfo typename.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(item));
            }
            return read_list;
        }

        /// <summary>
        /// Requires AssetType. PackageFileSize and Version pass through unchanged, the same as for
        /// application assets but with a different result type.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
            global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets = null;
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets;
        }

        /// <summary>
        /// Optional platform properties for plugin products. Null returns null. The WinEffectProps
        /// typename is required, so a WinAppProps value here would throw NotSupportedException.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
            global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 = null;
            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1;
        }

        /// <summary>
        /// Tutorial asset list. Null throws, empty gives empty, and order is kept. Each item must
        /// carry the TutorialAssetInfo typename.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(item));
            }
            return read_list;
        }

        /// <summary>
        /// Each tutorial asset contributes only FileSize, passed through without a null check.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(
            global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets? HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets = null;
            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(
                    data.FileSize);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets;
        }

        /// <summary>
        /// Required element pack card properties. The typename must be ProductCardElementPackProps,
        /// and both CardImageUrl and CardVideoUrl must be non-null.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
            global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps? HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps = null;
            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps;
        }

        /// <summary>
        /// Required hero card properties. The typename must be ProductCardHeroProps and Text is
        /// required. ImageFileUrl and VideoFileUrl are optional and passed through.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
            global::Dorbeza.CosmosV2.State.ProductCardHeroPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps? HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps = null;
            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl,
                    data.Text ?? throw new global::System.ArgumentNullException(),
                    data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps;
        }

        /// <summary>
        /// Card list mapper for regular sections. It has the same null, empty and order rules as
        /// the dynamic card list, but it fills a list of the _1 card result types.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var read_list = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();
            foreach (var item in list)
            {
                read_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(item));
            }
            return read_list;
        }

        /// <summary>
        /// Mirrors the dynamic-section card mapper: the same five classes, tested in the same
        /// order, with the same required fields. Only the _1 result types differ. The nested
        /// product, element pack props and hero props use the same shared mappers, so product
        /// mapping rules are identical for both kinds of section.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
            global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 HomePage_Product_pages_configuration_HomePageSections_ProductCards_1;
            // The compact card requires the four common strings and maps the product through the
            // shared product mapper.
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData compactData)
            {
                HomePage_Product_pages_configuration_HomePageSections_ProductCards_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                    compactData.__typename ?? throw new global::System.ArgumentNullException(),
                    compactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        compactData.Product));
            }
            else
            {
                // The element pack card adds ElementPackProps, checked by the same props mapper
                // that dynamic sections use.
                if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData elementPackData)
                {
                    HomePage_Product_pages_configuration_HomePageSections_ProductCards_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                        elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                        elementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        elementPackData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            elementPackData.Product),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            elementPackData.ElementPackProps));
                }
                else
                {
                    // The hero card adds HeroProps, where Text is required and the image and video
                    // URLs are optional.
                    if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData heroData)
                    {
                        HomePage_Product_pages_configuration_HomePageSections_ProductCards_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                            heroData.__typename ?? throw new global::System.ArgumentNullException(),
                            heroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                            heroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                            heroData.Title ?? throw new global::System.ArgumentNullException(),
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                heroData.Product),
                            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                                heroData.HeroProps));
                    }
                    else
                    {
                        // The large card carries only the common fields and the product.
                        if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData largeData)
                        {
                            HomePage_Product_pages_configuration_HomePageSections_ProductCards_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                                largeData.__typename ?? throw new global::System.ArgumentNullException(),
                                largeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                                largeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                                largeData.Title ?? throw new global::System.ArgumentNullException(),
                                MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                    largeData.Product));
                        }
                        else
                        {
                            // The regular card carries only the common fields and the product.
                            if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData regularData)
                            {
                                HomePage_Product_pages_configuration_HomePageSections_ProductCards_1 = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                                    regularData.__typename ?? throw new global::System.ArgumentNullException(),
                                    regularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                                    regularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                                    regularData.Title ?? throw new global::System.ArgumentNullException(),
                                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                                        regularData.Product));
                            }
                            else
                            {
                                // An unknown card class fails the regular section and, through it,
                                // the whole result.
                                throw new global::System.NotSupportedException();
                            }
                        }
                    }
                }
            }

            return HomePage_Product_pages_configuration_HomePageSections_ProductCards_1;
        }
    }
}
