/*
 * Immutable element-pack product card implementing IProductCardData. It has the same cover, icon,
 * title and Product fields as ProductCardCompactData, plus an optional
 * ProductCardElementPackPropsData.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductCardElementPackData : global::Dorbeza.CosmosV2.State.IProductCardData
{
    public ProductCardElementPackData(
        string __typename,
        string? coverImageUrl = default,
        string? iconImageUrl = default,
        string? title = default,
        global::Dorbeza.CosmosV2.State.IProductData? product = default,
        global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData? elementPackProps = default)
    {
        // A null __typename throws ArgumentNullException; the other five values, ElementPackProps
        // included, may be null.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        CoverImageUrl = coverImageUrl;
        IconImageUrl = iconImageUrl;
        Title = title;
        Product = product;
        ElementPackProps = elementPackProps;
    }

    public string __typename { get; }
    public string? CoverImageUrl { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public global::Dorbeza.CosmosV2.State.IProductData? Product { get; }
    /// <summary>
    /// ElementPackProps can be null independently of Product, so a card may have product details
    /// but no element-pack data, or the reverse.
    /// </summary>
    public global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData? ElementPackProps { get; }
}
