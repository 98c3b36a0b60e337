/*
 * Holds one immutable product-project search item that carries only the shared product fields. It
 * can be exposed as a beta-products item, an in-review-products item, or a base stub. Two items
 * are equal when every field matches, with the licenses compared as sequences; GetHashCode
 * combines the same fields, so equal items give the same hash.
 */
namespace Dorbeza.CosmosV2;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class BetaProducts_Customer_betaProducts_search_Items_ProductProject : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_ProductProject>, global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items, global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search_Items, global::Dorbeza.CosmosV2.IProductBaseStub
{
    /// <summary>
    /// None of the parameters are optional, and all of them except licenses are dereferenced
    /// unguarded in Equals and GetHashCode, so they must not be null.
    /// </summary>
    public BetaProducts_Customer_betaProducts_search_Items_ProductProject(string __typename, string id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string iconImageUrl, string title)
    {
        this.__typename = __typename;
        this.Id = id;
        this.ProductType = productType;
        this.Partner = partner;
        this.Licenses = licenses;
        this.ProductVersionType = productVersionType;
        this.IconImageUrl = iconImageUrl;
        this.Title = title;
    }

    public string __typename { get; }

    public string Id { get; }

    public global::Dorbeza.CosmosV2.ProductType ProductType { get; }

    public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

    public global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public virtual bool Equals(BetaProducts_Customer_betaProducts_search_Items_ProductProject? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        // An exact type match, rather than an is-check, keeps a derived instance from ever
        // equalling this one.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // Licenses are compared with ComparisonHelper.SequenceEqual instead of by list reference,
        // and all other fields use their own Equals.
        return __typename.Equals(other.__typename) &&
            Id.Equals(other.Id) &&
            ProductType.Equals(other.ProductType) &&
            Partner.Equals(other.Partner) &&
            StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
            ProductVersionType.Equals(other.ProductVersionType) &&
            IconImageUrl.Equals(other.IconImageUrl) &&
            Title.Equals(other.Title);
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

        // The cast is safe because the runtime type has already been checked.
        return Equals((BetaProducts_Customer_betaProducts_search_Items_ProductProject)obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // The seed of 5 is XORed with 397 times each field hash, and unchecked lets the
            // product wrap on overflow. With licenses whose hashes are a, a and b, the two 397*a
            // terms cancel and only 397*b remains.
            int hash = 5;
            hash ^= 397 * __typename.GetHashCode();
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * ProductType.GetHashCode();
            hash ^= 397 * Partner.GetHashCode();

            // A null Licenses list adds nothing, so it hashes like an empty one.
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

            return hash;
        }
    }
}
