/*
 * Holds one video preview entry as four immutable strings, including a thumbnail address, and
 * compares instances by value. Equality and hashing cover the same four fields in the same order.
 * Each field that Equals treats as optional is also the one GetHashCode skips when null, so equal
 * instances always produce equal hashes.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewVideo_3 : global::System.IEquatable<Product_Product_Previews_ProductPreviewVideo_3>, IProduct_Product_Previews_ProductPreviewVideo_3, IProduct_Product_Previews_3 {
        public Product_Product_Previews_ProductPreviewVideo_3(
            string __typename,
            string assetFileUrl,
            string title,
            string thumbnailImageUrl)
        {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }

        public string __typename { get; }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public string ThumbnailImageUrl { get; }

        /// <summary>
        /// Declared virtual so a derived type can extend the comparison, though the exact-type
        /// check below still keeps instances of different classes apart.
        /// </summary>
        public virtual bool Equals(Product_Product_Previews_ProductPreviewVideo_3? other)
        {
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
            
            // Title and ThumbnailImageUrl count as equal when both are null. A null on one side
            // only yields false, because string Equals with a null argument returns false.
            return __typename.Equals(other.__typename) && 
                    AssetFileUrl.Equals(other.AssetFileUrl) && 
                    (Title is null && other.Title is null || Title != null && Title.Equals(other.Title)) && 
                    (ThumbnailImageUrl is null && other.ThumbnailImageUrl is null || ThumbnailImageUrl != null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl));
        }

        public override bool Equals(object? obj)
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

            return Equals((Product_Product_Previews_ProductPreviewVideo_3)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts at seed 5 and mixes in 397 times each field hash by XOR. The
                // unchecked block lets a large product wrap around instead of throwing, even if
                // the project enables overflow checking.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * AssetFileUrl.GetHashCode();
                if (Title is not null)
                {
                    hashCode ^= 397 * Title.GetHashCode();
                }

                if (ThumbnailImageUrl is not null)
                {
                    hashCode ^= 397 * ThumbnailImageUrl.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
