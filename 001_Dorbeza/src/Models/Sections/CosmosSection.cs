/*
 * Builds product sections for a page from GraphQL section data through two From overloads, one for
 * the obsolete generated client and one for the source-generated types. Each overload checks
 * whether the section is regular or dynamic and drops sections with no cards. It then converts at
 * most eight cards that share one analytics parameter list, maps the card style to a
 * CosmosSectionStyle, and returns null when no usable cards remain. The constructor fixes the card
 * order once, optionally shuffled, and can wire a command that navigates to a product list view
 * carrying the title and the current card IDs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Services;
using Dorbeza.Views;
using ZalraVex.Core.Analytics;

namespace Dorbeza.Models.Sections;

public class CosmosSection : BaseSection
{
    /// <summary>
    /// items is enumerated here, into either a list or the collection, so a lazy sequence such as
    /// the Select/Where/Take chain in From runs its card conversions during construction.
    /// </summary>
    public CosmosSection(
        string title,
        CosmosSectionStyle style,
        bool isShuffled,
        IEnumerable<ProductCard> items,
        bool allowNavigation,
        string? extendedTitle = null) : base(title)
    {
        Style = style;
        IsShuffled = isShuffled;

        if (IsShuffled)
        {
            // ToList gives a separate list, so the Shuffle extension works on that copy rather
            // than on the caller's sequence; the order is set once here and not changed later.
            var shuffledItems = items.ToList();
            shuffledItems.Shuffle();

            // ObservableCollection lets bound views observe later additions or removals on Items.
            Items = new ObservableCollection<ProductCard>(shuffledItems);
        }
        else
        {
            // Use original order
            Items = new ObservableCollection<ProductCard>(items);
        }

        // Without navigation, NavigateCommand stays null unless a derived class assigns it through
        // the protected setter.
        if (allowNavigation)
        {
            NavigateCommand = new RelayCommand(() =>
            {
                var navService = App.Current.Services.GetRequiredService<NavigationService>();

                // Built when the command runs rather than at construction, so ProductIds reflects
                // what Items holds at that moment, copied into a new list by the collection
                // expression; the title prefers extendedTitle and falls back to title when it is
                // null or empty.
                var data = new FixedCosmosSectionData()
                {
                    Title = string.IsNullOrEmpty(extendedTitle) ? title : extendedTitle,
                    ProductIds = [.. Items.Select(x => x.ProductInfo.Id)]
                };

                // The struct is the navigation parameter handed to DynamicProductsView, shown with
                // an entrance transition.
                navService.NavigateTo<DynamicProductsView>(data, new EntranceNavigationTransitionInfo());
            });
        }
    }

    /// <summary>
    /// Navigation payload describing the fixed set of products this section shows.
    /// </summary>
    public readonly struct FixedCosmosSectionData
    {
        public string Title { get; init; }
        public IReadOnlyList<CosmosID> ProductIds { get; init; }
    }

    public CosmosSectionStyle Style { get; }
    public ObservableCollection<ProductCard> Items { get; }

    public bool IsShuffled { get; }

    public RelayCommand? NavigateCommand { get; protected set; }

    /// <summary>
    /// Create a new <see cref="CosmosSection"/> from generated data provided by strawberry shake. 
    /// </summary>
    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public static CosmosSection? From(IProductPageSectionFields productFields)
    {
        // One list is shared by every card in the section, so each card's analytics carry the
        // section_title it appeared under.
        List<EventParam> analyticsParams;

        if (productFields is IProductPageSectionRegularFields regularFields)
        {
            // Skips building anything when the source section has no cards at all.
            if (regularFields.ProductCards.Count == 0)
                return null;

            analyticsParams = [
                new EventParam("section_title", regularFields.Title)
            ];

            // Any card style not listed, including values added later to the enum, falls back to
            // H_Regular.
            var style = regularFields.CardStyle switch
            {
                ProductCardStyle.Compact => CosmosSection.CosmosSectionStyle.H_Compact,
                ProductCardStyle.Elementpack => CosmosSection.CosmosSectionStyle.H_ElementPack,
                ProductCardStyle.Hero => CosmosSection.CosmosSectionStyle.H_Hero,
                ProductCardStyle.Large => CosmosSection.CosmosSectionStyle.H_Large,
                ProductCardStyle.Regular => CosmosSection.CosmosSectionStyle.H_Regular,
                _ => CosmosSection.CosmosSectionStyle.H_Regular,
            };

            // Cards whose conversion returns null are removed before Take(8), so up to eight valid
            // cards remain: 12 source cards with 3 invalid leaves 9 and keeps the first 8, while 5
            // cards with 2 invalid keeps 3. The trailing ! only silences nullability after that
            // filter. Regular sections always get navigation.
            var cosmosSection = new CosmosSection(
                regularFields.Title,
                style,
                regularFields.IsShuffled ?? false,
                regularFields.ProductCards.Select(x => ProductCard.From(x, analyticsParams)).Where(x => x is not null).Take(8).AsEnumerable()!,
                true,
                regularFields.SelfContainedTitle);

            // If there is not enough information to properly display the section, return null.
            if (cosmosSection.Items.Count == 0)
                return null;

            return cosmosSection;
        }
        else if (productFields is IProductPageSectionDynamicFields dynamicFields)
        {
            // Same early exit as the regular branch.
            if (dynamicFields.ProductCards.Count == 0)
                return null;

            analyticsParams = [
                new EventParam("section_title", dynamicFields.Title)
            ];

            // Dynamic sections map only Compact, Large and Regular, so any other value becomes
            // H_Regular.
            var style = dynamicFields.DynamicCardStyle switch
            {
                ProductPageDynamicSectionCardStyle.Compact => CosmosSection.CosmosSectionStyle.H_Compact,
                ProductPageDynamicSectionCardStyle.Large => CosmosSection.CosmosSectionStyle.H_Large,
                ProductPageDynamicSectionCardStyle.Regular => CosmosSection.CosmosSectionStyle.H_Regular,
                _ => CosmosSection.CosmosSectionStyle.H_Regular,
            };

            // Instead of a fixed ID list, the dynamic section carries its query settings
            // (ordering, filters, product type, partner) plus a title, with SearchTerm left null.
            var dynamicSection = new DynamicCosmosSection(
                dynamicFields.Title,
                style,
                dynamicFields.IsShuffled ?? false,
                dynamicFields.ProductCards.Select(x => ProductCard.From(x, analyticsParams)).Where(x => x is not null).Take(8).AsEnumerable()!,
                new DynamicCosmosSection.DynamicCosmosSectionData()
                {
                    Title = string.IsNullOrEmpty(dynamicFields.SelfContainedTitle) ? dynamicFields.Title : dynamicFields.SelfContainedTitle,
                    Ordering = dynamicFields.Ordering,
                    PriceFilter = dynamicFields.PriceFilter,
                    OnSaleFilter = dynamicFields.OnSaleFilter,
                    ProductType = dynamicFields.ProductType,
                    PartnerId = dynamicFields.PartnerId,
                    SearchTerm = null
                });

            // If there is not enough information to properly display the section, return null.
            if (dynamicSection.Items.Count == 0)
                return null;

            return dynamicSection;
        }

        // Section kinds that are neither regular nor dynamic produce no section.
        return null;
    }

    /// <summary>
    /// Create a new <see cref="CosmosSection"/> from generated data provided by source generator.
    /// </summary>
    public static CosmosSection? From(Dorbeza.Generated.Cosmos.ProductPageSectionFields productFields)
    {
        // Mirrors the obsolete overload step for step; the differences are that cards arrive as
        // arrays, checked with Length, and that generated enum values are converted with
        // FromMHGenerated.
        List<EventParam> analyticsParams;

        if (productFields is Dorbeza.Generated.Cosmos.IProductPageSectionRegularFields regularFields)
        {
            if (regularFields.ProductCards.Length == 0)
                return null;

            analyticsParams = [
                new EventParam("section_title", regularFields.Title)
            ];

            var style = regularFields.CardStyle switch
            {
                Dorbeza.Generated.Cosmos.ProductCardStyle.Compact => CosmosSection.CosmosSectionStyle.H_Compact,
                Dorbeza.Generated.Cosmos.ProductCardStyle.ElementPack => CosmosSection.CosmosSectionStyle.H_ElementPack,
                Dorbeza.Generated.Cosmos.ProductCardStyle.Hero => CosmosSection.CosmosSectionStyle.H_Hero,
                Dorbeza.Generated.Cosmos.ProductCardStyle.Large => CosmosSection.CosmosSectionStyle.H_Large,
                Dorbeza.Generated.Cosmos.ProductCardStyle.Regular => CosmosSection.CosmosSectionStyle.H_Regular,
                _ => CosmosSection.CosmosSectionStyle.H_Regular,
            };

            // GetValueOrDefault treats a missing IsShuffled as false, matching the ?? false in the
            // other overload.
            var cosmosSection = new CosmosSection(
                regularFields.Title,
                style,
                regularFields.IsShuffled.GetValueOrDefault(),
                regularFields.ProductCards.Select(x => ProductCard.From(x, analyticsParams)).Where(x => x is not null).Take(8).AsEnumerable()!,
                true,
                regularFields.SelfContainedTitle);

            // If there is not enough information to properly display the section, return null.
            if (cosmosSection.Items.Count == 0)
                return null;

            return cosmosSection;
        }
        else if (productFields is Generated.Cosmos.IProductPageSectionDynamicFields dynamicFields)
        {
            if (dynamicFields.ProductCards.Length == 0)
                return null;

            analyticsParams = [
                new EventParam("section_title", dynamicFields.Title)
            ];

            var style = dynamicFields.DynamicCardStyle switch
            {
                Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle.Compact => CosmosSection.CosmosSectionStyle.H_Compact,
                Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle.Large => CosmosSection.CosmosSectionStyle.H_Large,
                Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle.Regular => CosmosSection.CosmosSectionStyle.H_Regular,
                _ => CosmosSection.CosmosSectionStyle.H_Regular,
            };

            // Ordering and PriceFilter are converted directly, while OnSaleFilter and ProductType
            // use ?. so that a null input stays null in the section data.
            var dynamicSection = new DynamicCosmosSection(
                dynamicFields.Title,
                style,
                dynamicFields.IsShuffled.GetValueOrDefault(),
                dynamicFields.ProductCards.Select(x => ProductCard.From(x, analyticsParams)).Where(x => x is not null).Take(8).AsEnumerable()!,
                new DynamicCosmosSection.DynamicCosmosSectionData()
                {
                    Title = string.IsNullOrEmpty(dynamicFields.SelfContainedTitle) ? dynamicFields.Title : dynamicFields.SelfContainedTitle,
                    Ordering = dynamicFields.Ordering.FromMHGenerated<ProductSearchOrdering, Generated.Cosmos.ProductSearchOrdering>(),
                    PriceFilter = dynamicFields.PriceFilter.FromMHGenerated<ProductSearchPriceFilter, Generated.Cosmos.ProductSearchPriceFilter>(),
                    OnSaleFilter = dynamicFields.OnSaleFilter?.FromMHGenerated<ProductSearchOnSaleFilter, Generated.Cosmos.ProductSearchOnSaleFilter>(),
                    ProductType = dynamicFields.ProductType?.FromMHGenerated<ProductType, Generated.Cosmos.ProductType>(),
                    PartnerId = dynamicFields.PartnerId,
                    SearchTerm = null
                });

            // If there is not enough information to properly display the section, return null.
            if (dynamicSection.Items.Count == 0)
                return null;

            return dynamicSection;
        }

        // Unrecognised section kinds yield null here as well.
        return null;
    }

    /// <summary>
    /// Neither From overload maps any card style to V_ListItem; that value is reached only by
    /// passing it to a constructor.
    /// </summary>
    public enum CosmosSectionStyle
    {
        H_Compact,
        H_ElementPack,
        H_Hero,
        H_Large,
        H_Regular,

        V_ListItem
    }
}
