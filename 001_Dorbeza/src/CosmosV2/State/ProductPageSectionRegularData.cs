/*
 * Immutable page section implementing IProductPageSectionData, with a title, a self-contained
 * title, a ProductCardStyle, a list of product cards and a nullable shuffle flag. It lacks the
 * search fields of ProductPageSectionDynamicData.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductPageSectionRegularData : global::Dorbeza.CosmosV2.State.IProductPageSectionData
{
    public ProductPageSectionRegularData(
        string __typename,
        string? title = default,
        string? selfContainedTitle = default,
        global::Dorbeza.CosmosV2.ProductCardStyle? cardStyle = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData>? productCards = default,
        bool? isShuffled = default)
    {
        // A null __typename throws ArgumentNullException. ProductCards keeps the caller's list
        // reference and may hold any kind of IProductCardData.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        Title = title;
        SelfContainedTitle = selfContainedTitle;
        CardStyle = cardStyle;
        ProductCards = productCards;
        IsShuffled = isShuffled;
    }

    public string __typename { get; }
    public string? Title { get; }
    public string? SelfContainedTitle { get; }
    /// <summary>
    /// CardStyle uses ProductCardStyle, whereas the dynamic section uses
    /// ProductPageDynamicSectionCardStyle.
    /// </summary>
    public global::Dorbeza.CosmosV2.ProductCardStyle? CardStyle { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData>? ProductCards { get; }
    public bool? IsShuffled { get; }
}
