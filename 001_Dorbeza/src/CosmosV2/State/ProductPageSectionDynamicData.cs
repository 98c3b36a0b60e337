/*
 * Immutable page section implementing IProductPageSectionData. It holds a title, a self-contained
 * title, a dynamic card style, a nullable shuffle flag and a list of product cards, plus fields
 * typed by the ProductSearch ordering and filter enums alongside a partner id and product type.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductPageSectionDynamicData : global::Dorbeza.CosmosV2.State.IProductPageSectionData
{
    /// <summary>
    /// Only __typename is required and every filter defaults to null. This class does not itself
    /// apply any filter or ordering to ProductCards.
    /// </summary>
    public ProductPageSectionDynamicData(
        string __typename,
        string? title = default,
        string? selfContainedTitle = default,
        global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle? dynamicCardStyle = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData>? productCards = default,
        bool? isShuffled = default,
        global::Dorbeza.CosmosV2.ProductSearchOrdering? ordering = default,
        string? partnerId = default,
        global::Dorbeza.CosmosV2.ProductSearchPriceFilter? priceFilter = default,
        global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter = default,
        global::Dorbeza.CosmosV2.ProductType? productType = default)
    {
        // A null __typename throws ArgumentNullException; other values, including an empty
        // ProductCards list, are stored as given.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        Title = title;
        SelfContainedTitle = selfContainedTitle;
        DynamicCardStyle = dynamicCardStyle;
        ProductCards = productCards;
        // IsShuffled is a bool?, so besides true and false it can be null when the flag is not
        // supplied. Nothing here shuffles the cards.
        IsShuffled = isShuffled;
        Ordering = ordering;
        PartnerId = partnerId;
        PriceFilter = priceFilter;
        OnSaleFilter = onSaleFilter;
        ProductType = productType;
    }

    public string __typename { get; }
    public string? Title { get; }
    public string? SelfContainedTitle { get; }
    public global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle? DynamicCardStyle { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData>? ProductCards { get; }
    public bool? IsShuffled { get; }
    public global::Dorbeza.CosmosV2.ProductSearchOrdering? Ordering { get; }
    public string? PartnerId { get; }
    public global::Dorbeza.CosmosV2.ProductSearchPriceFilter? PriceFilter { get; }
    public global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? OnSaleFilter { get; }
    public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
}
