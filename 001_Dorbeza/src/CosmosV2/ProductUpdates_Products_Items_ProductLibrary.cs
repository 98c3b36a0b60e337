/*
 * Holds one product-library entry as an immutable object with value equality. The constructor
 * stores each argument in a get-only property, so an instance never changes after it is built.
 * Equals and GetHashCode both read the same eleven properties. Two instances are equal only when
 * their runtime types match and every property matches.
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
    /// Adds LatestVersion, DownloadSize and WhatIsNew to the eight properties that the project and
    /// tutorial shapes also carry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdates_Products_Items_ProductLibrary
        : global::System.IEquatable<ProductUpdates_Products_Items_ProductLibrary>, IProductUpdates_Products_Items_ProductLibrary
    {
        public ProductUpdates_Products_Items_ProductLibrary(
            string __typename,
            string id,
            ProductType productType,
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses,
            ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            string latestVersion,
            double? downloadSize,
            string? whatIsNew)
        {
            // Arguments are stored as given, with no null checks, and Licenses keeps the caller's
            // list reference.
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
            WhatIsNew = whatIsNew;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string LatestVersion { get; }

        public double? DownloadSize { get; }

        public string? WhatIsNew { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_ProductLibrary? other)
        {
            // The exact type check further down means an instance of a subclass never equals an
            // instance of this class, even when every property matches.
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch. Licenses goes through
            // ComparisonHelper.SequenceEqual rather than the list's own Equals. DownloadSize uses
            // Nullable.Equals, so two nulls match but null against 1.5 does not. WhatIsNew matches
            // when both are null or both hold the same text.
            return __typename.Equals(other.__typename) &&
                      Id.Equals(other.Id) &&
                      ProductType.Equals(other.ProductType) &&
                      Partner.Equals(other.Partner) &&
                      global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                        Licenses, other.Licenses) &&
                      ProductVersionType.Equals(other.ProductVersionType) &&
                      IconImageUrl.Equals(other.IconImageUrl) &&
                      Title.Equals(other.Title) &&
                      LatestVersion.Equals(other.LatestVersion) &&
                      Nullable.Equals(DownloadSize, other.DownloadSize) &&
                      ((WhatIsNew == null && other.WhatIsNew == null) ||
                          (WhatIsNew != null && WhatIsNew.Equals(other.WhatIsNew)));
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

            // The cast cannot fail, because the runtime types were just compared.
            return Equals((ProductUpdates_Products_Items_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            // With unchecked, 397 times a large hash wraps around instead of throwing
            // OverflowException in a build that uses checked arithmetic.
            unchecked
            {
                // Each property's hash is multiplied by 397 and XORed in. For example, a property
                // hash of 1 turns 5 into 5 ^ 397 = 392.
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    // XOR ignores order, so the same licenses in a different order give the same
                    // hash.
                    foreach (global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses _item in Licenses)
                    {
                        hash ^= 397 * _item.GetHashCode();
                    }
                }
                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * LatestVersion.GetHashCode();
                // A null DownloadSize or WhatIsNew adds nothing to the hash.
                if(DownloadSize is not null)
                {
                    hash ^= 397 * DownloadSize.GetHashCode();
                }

                if(WhatIsNew is not null)
                {
                    hash ^= 397 * WhatIsNew.GetHashCode();
                }

                return hash;
            }
        }
    }
}
