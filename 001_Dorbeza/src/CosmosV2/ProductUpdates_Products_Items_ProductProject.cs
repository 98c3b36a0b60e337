/*
 * Holds one project entry as an immutable object with value equality over eight properties. The
 * constructor fills get-only properties, and Equals and GetHashCode read exactly those eight.
 * Equality needs the same runtime type and a match on every property.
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
    /// Implements IProductUpdates_Products_Items directly and carries only the common properties,
    /// with no version or what's-new fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdates_Products_Items_ProductProject
        : global::System.IEquatable<ProductUpdates_Products_Items_ProductProject>, IProductUpdates_Products_Items
    {
        public ProductUpdates_Products_Items_ProductProject(
            string __typename,
            string id,
            ProductType productType,
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses,
            ProductVersionType productVersionType,
            string iconImageUrl,
            string title)
        {
            // Nothing is validated or copied here; Licenses refers to the list the caller passed.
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

        public virtual bool Equals(ProductUpdates_Products_Items_ProductProject? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType rather than using is means a derived instance never equals this
            // class.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Licenses is compared through ComparisonHelper.SequenceEqual, not by reference. Every
            // other property uses its own Equals, and evaluation ends at the first mismatch.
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

            // The cast is sure to succeed because the types matched above.
            return Equals((ProductUpdates_Products_Items_ProductProject)obj);
        }

        public override int GetHashCode()
        {
            // Overflow in 397 * hash wraps rather than throwing, even under checked arithmetic.
            unchecked
            {
                // Each property's hash times 397 is XORed into a running value that starts at 5. A
                // property hash of 1 gives 5 ^ 397 = 392.
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    // XOR is order-insensitive, so reordered licenses produce the same hash.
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
