/*
 * Holds one tutorial entry as an immutable object whose equality compares its eight properties by
 * value. The constructor fills get-only properties once, and Equals and GetHashCode both read the
 * same set. Instances of different runtime types are never equal.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Carries the same eight common product properties as the project shape, exposed through
    /// IProductUpdates_Products_Items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdates_Products_Items_ProductTutorial
        : global::System.IEquatable<ProductUpdates_Products_Items_ProductTutorial>, IProductUpdates_Products_Items
    {
        public ProductUpdates_Products_Items_ProductTutorial(
            string __typename,
            string id,
            ProductType productType,
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses,
            ProductVersionType productVersionType,
            string iconImageUrl,
            string title)
        {
            // Arguments are kept as passed, with no null checks, and Licenses holds the caller's
            // list reference.
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime-type comparison keeps subclass instances from ever matching.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Licenses uses ComparisonHelper.SequenceEqual instead of list reference equality. The
            // remaining properties use their own Equals, and the && chain stops at the first
            // difference.
            return __typename.Equals(other.__typename) &&
                      Id.Equals(other.Id) &&
                      ProductType.Equals(other.ProductType) &&
                      Partner.Equals(other.Partner) &&
                      global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                        Licenses, other.Licenses) &&
                      ProductVersionType.Equals(other.ProductVersionType) &&
                      IconImageUrl.Equals(other.IconImageUrl) &&
                      Title.Equals(other.Title);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, since both runtime types are already known to match.
            return Equals((ProductUpdates_Products_Items_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the 397 multiplications wrap on overflow instead of throwing.
            unchecked
            {
                // The hash starts at 5, and each property's hash times 397 is XORed in. A property
                // hash of 2 adds 794, and 5 ^ 794 = 799.
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    // With XOR, the order of licenses does not change the resulting hash.
                    foreach (global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses _item in Licenses)
                    {
                        hash ^= 397 * _item.GetHashCode();
                    }
                }
                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();

                return hash;
            }
        }
    }
}
