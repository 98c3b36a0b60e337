/*
 * Holds one image preview entry as three immutable strings, set once by the constructor, and
 * compares instances by value across all three. The typed Equals does the field comparison. The
 * object overload filters by runtime type before delegating to it, and GetHashCode mixes the same
 * fields so that equal instances hash alike.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewImage_3 : global::System.IEquatable<Product_Product_Previews_ProductPreviewImage_3>, IProduct_Product_Previews_ProductPreviewImage_3, IProduct_Product_Previews_3 {
        public Product_Product_Previews_ProductPreviewImage_3(
            string __typename,
            string assetFileUrl,
            string title)
        {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
        }

        public string __typename { get; }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public virtual bool Equals(Product_Product_Previews_ProductPreviewImage_3? other)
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
            
            // Only Title matches when both sides are null; __typename and AssetFileUrl call Equals
            // on this instance's values.
            return __typename.Equals(other.__typename) && 
                    AssetFileUrl.Equals(other.AssetFileUrl) && 
                    (Title is null && other.Title is null || Title != null && Title.Equals(other.Title));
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

            // The cast cannot fail here because the runtime types were just checked to be
            // identical.
            return Equals((Product_Product_Previews_ProductPreviewImage_3)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null Title contributes nothing, which matches the rule above that two null
                // Titles are equal. So two instances that differ only by a null versus a non-null
                // Title usually hash differently.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * AssetFileUrl.GetHashCode();
                if (Title is not null)
                {
                    hashCode ^= 397 * Title.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
