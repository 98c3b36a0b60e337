/*
 * Immutable regular product card implementing IProductCardData. It holds a required __typename,
 * optional cover and icon image URLs, an optional title and an optional nested IProductData.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductCardRegularData : global::Dorbeza.CosmosV2.State.IProductCardData
{
    public ProductCardRegularData(
        string __typename,
        string? coverImageUrl = default,
        string? iconImageUrl = default,
        string? title = default,
        global::Dorbeza.CosmosV2.State.IProductData? product = default)
    {
        // Throws ArgumentNullException for a null __typename. The card's own Title and the nested
        // Product's Title are separate values and may differ.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        CoverImageUrl = coverImageUrl;
        IconImageUrl = iconImageUrl;
        Title = title;
        Product = product;
    }

    public string __typename { get; }
    public string? CoverImageUrl { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public global::Dorbeza.CosmosV2.State.IProductData? Product { get; }
}
