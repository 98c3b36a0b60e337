/*
 * Holds one immutable product-plugin search item, which can be exposed as a beta-products item, an
 * in-review-products item, or a plugin or base stub. Beyond the shared product fields, it carries
 * a list of plugin assets and optional Windows-specific properties in WinProps. Value equality
 * runs through the typed Equals, which the object overload calls once its own null, reference and
 * type checks pass, and GetHashCode folds in the same fields.
 */
namespace Dorbeza.CosmosV2;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class BetaProducts_Customer_betaProducts_search_Items_ProductPlugin : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_ProductPlugin>, global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items, global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search_Items, global::Dorbeza.CosmosV2.IProductPluginStub, global::Dorbeza.CosmosV2.IProductBaseStub
{
    /// <summary>
    /// PluginAssets must be non-null, because GetHashCode enumerates it without a null check, and
    /// the same holds for the non-nullable strings and Partner used in Equals.
    /// </summary>
    public BetaProducts_Customer_betaProducts_search_Items_ProductPlugin(string __typename, string id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string iconImageUrl, string title, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> pluginAssets, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? winProps)
    {
        this.__typename = __typename;
        this.Id = id;
        this.ProductType = productType;
        this.Partner = partner;
        this.Licenses = licenses;
        this.ProductVersionType = productVersionType;
        this.IconImageUrl = iconImageUrl;
        this.Title = title;
        this.PluginAssets = pluginAssets;
        this.WinProps = winProps;
    }

    public string __typename { get; }

    public string Id { get; }

    public global::Dorbeza.CosmosV2.ProductType ProductType { get; }

    public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

    public global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

    public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

    public virtual bool Equals(BetaProducts_Customer_betaProducts_search_Items_ProductPlugin? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        // Requiring the exact same runtime type stops a derived instance from matching, so
        // a.Equals(b) and b.Equals(a) agree.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // Both lists are compared with ComparisonHelper.SequenceEqual, not by reference; WinProps
        // is equal when both are null, and otherwise the left side's own Equals decides.
        return __typename.Equals(other.__typename) &&
            Id.Equals(other.Id) &&
            ProductType.Equals(other.ProductType) &&
            Partner.Equals(other.Partner) &&
            StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
            ProductVersionType.Equals(other.ProductVersionType) &&
            IconImageUrl.Equals(other.IconImageUrl) &&
            Title.Equals(other.Title) &&
            StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
            ((WinProps is null && other.WinProps is null) || (WinProps is not null && WinProps.Equals(other.WinProps)));
    }

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, obj))
        {
            return true;
        }

        if (obj.GetType() != GetType())
        {
            return false;
        }

        // The cast is safe because the type check above has already passed.
        return Equals((BetaProducts_Customer_betaProducts_search_Items_ProductPlugin)obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Each field hash is multiplied by 397 and XORed into a seed of 5, and unchecked lets
            // the multiplication wrap on overflow. XOR ignores order, so reordering Licenses or
            // PluginAssets keeps the same hash.
            int hash = 5;
            hash ^= 397 * __typename.GetHashCode();
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * ProductType.GetHashCode();
            hash ^= 397 * Partner.GetHashCode();

            // Licenses is null-checked here, but PluginAssets below is not.
            if (Licenses is not null)
            {
                foreach (var item in Licenses)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }
            hash ^= 397 * ProductVersionType.GetHashCode();
            hash ^= 397 * IconImageUrl.GetHashCode();
            hash ^= 397 * Title.GetHashCode();
            foreach (var item in PluginAssets)
            {
                hash ^= 397 * item.GetHashCode();
            }
            // A null WinProps is skipped, so it leaves the hash unchanged, just as an empty asset
            // list does.
            if (WinProps is not null)
            {
                hash ^= 397 * WinProps.GetHashCode();
            }

            return hash;
        }
    }
}
