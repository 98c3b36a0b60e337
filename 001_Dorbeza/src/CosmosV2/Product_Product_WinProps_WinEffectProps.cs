/*
 * Holds product settings made of an application id, an optional installer-UI flag and a nested
 * minimum-version object. Equality walks all three fields null-safely and hands the nested object
 * to its own Equals. Two instances are therefore equal only when their nested versions also
 * compare equal by that implementation. GetHashCode mirrors this by folding in the nested object's
 * hash.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_WinProps_WinEffectProps : global::System.IEquatable<Product_Product_WinProps_WinEffectProps>, IProduct_Product_WinProps_1 {
        public Product_Product_WinProps_WinEffectProps(
            string applicationId,
            bool? displayInstallerUi,
            IProduct_Product_WinProps_MinSupportedVersion_1 minSupportedVersion)
        {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
            // The nested reference is stored as given, so equality and hashing reflect that
            // object's state whenever they run.
            MinSupportedVersion = minSupportedVersion;
        }

        public string ApplicationId { get; }

        public bool? DisplayInstallerUi { get; }

        public IProduct_Product_WinProps_MinSupportedVersion_1 MinSupportedVersion { get; }

        public virtual bool Equals(Product_Product_WinProps_WinEffectProps? other)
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
            
            // Every field here is null-safe: the string and the nested object match when both are
            // null. The bool? goes through static object.Equals, so null equals null but null
            // never equals false.
            return (ApplicationId is null && other.ApplicationId is null || ApplicationId != null && ApplicationId.Equals(other.ApplicationId)) && 
                    Equals(DisplayInstallerUi, other.DisplayInstallerUi) && 
                    (MinSupportedVersion is null && other.MinSupportedVersion is null || MinSupportedVersion != null && MinSupportedVersion.Equals(other.MinSupportedVersion));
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

            return Equals((Product_Product_WinProps_WinEffectProps)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null DisplayInstallerUi is skipped, while false contributes 397 times false's
                // hash, so null and false usually hash differently.
                var hashCode = 5;
                if (ApplicationId is not null)
                {
                    hashCode ^= 397 * ApplicationId.GetHashCode();
                }

                if (DisplayInstallerUi is not null)
                {
                    hashCode ^= 397 * DisplayInstallerUi.GetHashCode();
                }

                if (MinSupportedVersion is not null)
                {
                    hashCode ^= 397 * MinSupportedVersion.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
