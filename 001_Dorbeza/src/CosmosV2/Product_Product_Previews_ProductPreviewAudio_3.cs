/*
 * Holds one audio preview entry as four immutable strings, set once by the constructor, and gives
 * it value equality so that two instances built from the same strings compare equal and hash
 * alike. Both Equals overloads and GetHashCode read the same fields. The hash skips exactly the
 * fields that equality treats as null-safe, which keeps equal objects on equal hashes.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewAudio_3 : global::System.IEquatable<Product_Product_Previews_ProductPreviewAudio_3>, IProduct_Product_Previews_ProductPreviewAudio_3, IProduct_Product_Previews_3 {
        public Product_Product_Previews_ProductPreviewAudio_3(
            string __typename,
            string assetFileUrl,
            string title,
            string waveFormAsciiString)
        {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }

        public string __typename { get; }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public string WaveFormAsciiString { get; }

        /// <summary>
        /// Checks run cheapest first: null, then same reference, then exact runtime type. Because
        /// of the type check, an instance of a derived class never equals a base instance, even
        /// when all fields match.
        /// </summary>
        public virtual bool Equals(Product_Product_Previews_ProductPreviewAudio_3? other)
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
            
            // __typename and AssetFileUrl are compared by calling Equals on this instance's
            // values, while Title and WaveFormAsciiString also match when both are null. String
            // Equals is ordinal, so "Beat" and "beat" differ.
            return __typename.Equals(other.__typename) && 
                    AssetFileUrl.Equals(other.AssetFileUrl) && 
                    (Title is null && other.Title is null || Title != null && Title.Equals(other.Title)) && 
                    (WaveFormAsciiString is null && other.WaveFormAsciiString is null || WaveFormAsciiString != null && WaveFormAsciiString.Equals(other.WaveFormAsciiString));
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

            return Equals((Product_Product_Previews_ProductPreviewAudio_3)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each present field adds 397 times its hash by XOR. XOR ignores order, so
                // swapping the Title and WaveFormAsciiString values gives the same hash even
                // though Equals reports a mismatch.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * AssetFileUrl.GetHashCode();
                if (Title is not null)
                {
                    hashCode ^= 397 * Title.GetHashCode();
                }

                if (WaveFormAsciiString is not null)
                {
                    hashCode ^= 397 * WaveFormAsciiString.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
