/*
 * Holds two optional numbers describing a tutorial asset and compares instances by those numbers.
 * Both field checks go through the static object Equals, which boxes each nullable double, so null
 * against null counts as a match.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_TutorialAssets_TutorialAssetInfo : global::System.IEquatable<Product_Product_TutorialAssets_TutorialAssetInfo>, IProduct_Product_TutorialAssets {
        public Product_Product_TutorialAssets_TutorialAssetInfo(
            double? fileSize,
            double? duration)
        {
            FileSize = fileSize;
            Duration = duration;
        }

        public double? FileSize { get; }

        public double? Duration { get; }

        public virtual bool Equals(Product_Product_TutorialAssets_TutorialAssetInfo? other)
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
            
            // These two-argument calls resolve to the static object.Equals, not to the instance
            // overloads. Two nulls match and a null against a value fails. Boxed double equality
            // treats NaN as equal to NaN, so two NaN durations compare equal.
            return Equals(FileSize, other.FileSize) && 
                    Equals(Duration, other.Duration);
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

            return Equals((Product_Product_TutorialAssets_TutorialAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Null values are skipped, so an instance with both fields null hashes to the seed
                // 5.
                if (FileSize is not null)
                {
                    hashCode ^= 397 * FileSize.GetHashCode();
                }

                if (Duration is not null)
                {
                    hashCode ^= 397 * Duration.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
