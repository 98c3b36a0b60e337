/*
 * Holds one immutable product-library search item whose values are all set once by the
 * constructor. Through its several interfaces, the same object can serve as a beta-products item,
 * an in-review-products item, or a library or base stub. Equality is by value: the object overload
 * checks and then forwards to the typed overload, and GetHashCode mixes the same properties so
 * that equal items hash alike.
 */
namespace Dorbeza.CosmosV2;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class BetaProducts_Customer_betaProducts_search_Items_ProductLibrary : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_ProductLibrary>, global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items, global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search_Items, global::Dorbeza.CosmosV2.IProductLibraryStub, global::Dorbeza.CosmosV2.IProductBaseStub
{
    /// <summary>
    /// Arguments are stored without validation, so the non-nullable strings and Partner must be
    /// non-null, because Equals and GetHashCode dereference them directly.
    /// </summary>
    public BetaProducts_Customer_betaProducts_search_Items_ProductLibrary(string __typename, string id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string iconImageUrl, string title, string? latestVersion, double? downloadSize)
    {
        this.__typename = __typename;
        this.Id = id;
        this.ProductType = productType;
        this.Partner = partner;
        this.Licenses = licenses;
        this.ProductVersionType = productVersionType;
        this.IconImageUrl = iconImageUrl;
        this.Title = title;
        this.LatestVersion = latestVersion;
        this.DownloadSize = downloadSize;
    }

    public string __typename { get; }

    public string Id { get; }

    public global::Dorbeza.CosmosV2.ProductType ProductType { get; }

    public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

    public global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public string? LatestVersion { get; }

    public double? DownloadSize { get; }

    public virtual bool Equals(BetaProducts_Customer_betaProducts_search_Items_ProductLibrary? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        // An exact runtime type match means an instance of a derived class never equals a base
        // instance, which keeps Equals symmetric.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // Licenses are compared with ComparisonHelper.SequenceEqual rather than by list reference,
        // and LatestVersion and DownloadSize use null-aware equality, so a null on both sides
        // counts as a match.
        return __typename.Equals(other.__typename) &&
            Id.Equals(other.Id) &&
            ProductType.Equals(other.ProductType) &&
            Partner.Equals(other.Partner) &&
            StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
            ProductVersionType.Equals(other.ProductVersionType) &&
            IconImageUrl.Equals(other.IconImageUrl) &&
            Title.Equals(other.Title) &&
            string.Equals(LatestVersion, other.LatestVersion) &&
            DownloadSize.Equals(other.DownloadSize);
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

        // The cast cannot fail because the runtime type was just checked.
        return Equals((BetaProducts_Customer_betaProducts_search_Items_ProductLibrary)obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Each hash is multiplied by 397 and XORed in, and unchecked lets the product wrap
            // instead of throwing; because XOR ignores order, two licenses with the same hash h
            // cancel out, since 397*h ^ 397*h is 0.
            int hash = 5;
            hash ^= 397 * __typename.GetHashCode();
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * ProductType.GetHashCode();
            hash ^= 397 * Partner.GetHashCode();

            // A null Licenses list is skipped, so it hashes like an empty one.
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
            // A null LatestVersion adds 397*0 = 0, which has the same effect as skipping a null
            // DownloadSize below.
            hash ^= 397 * (LatestVersion?.GetHashCode() ?? 0);
            if (DownloadSize is not null)
            {
                hash ^= 397 * DownloadSize.GetHashCode();
            }

            return hash;
        }
    }
}
