using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PartnerDetails_Partner_Partner 
        : global::System.IEquatable<PartnerDetails_Partner_Partner>
        , IPartnerDetails_Partner
    {
        /// <summary>
        /// Stores the partner fields as given, without checking them. The class is immutable, so
        /// equality and hashing stay stable for the object's lifetime.
        /// </summary>
        public PartnerDetails_Partner_Partner(
            string logoUrl,
            string name,
            string description)
        {
            LogoUrl = logoUrl;
            Name = name;
            Description = description;
        }

        public string LogoUrl { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Typed equality runs cheap checks first: null, then the same reference, then the exact
        /// type. Only after those does it compare field by field.
        /// </summary>
        public virtual bool Equals(PartnerDetails_Partner_Partner other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing exact runtime types keeps equality symmetric, so an instance of a derived
            // type is never equal to a base instance even when every field matches.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // A null LogoUrl or Description equals only another null. Name is compared directly,
            // so this branch relies on Name being set.
            return 
                (LogoUrl == null && other.LogoUrl == null ||
                    LogoUrl != null && LogoUrl.Equals(other.LogoUrl)) &&
                Name.Equals(other.Name) &&
                (Description == null && other.Description == null ||
                    Description != null && Description.Equals(other.Description));
        }

        /// <summary>
        /// The object overload repeats the guards before casting, so the cast never throws for an
        /// object of another type.
        /// </summary>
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

            // This type test is what makes the cast below safe.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PartnerDetails_Partner_Partner)obj);
        }

        /// <summary>
        /// The hash folds in the same members that Equals compares, so objects that are equal by
        /// value always produce the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            // The multiplications can exceed int range. In an unchecked block they wrap around
            // instead of throwing, even when the project builds with overflow checking on.
            unchecked
            {
                var hashCode = 5;
                // A null member adds nothing to the hash, so a null and an absent value give the
                // same result. Equal objects therefore still share a hash code.
                if(LogoUrl is not null)
                {
                    hashCode ^= 397 * LogoUrl.GetHashCode();
                }
                hashCode ^= 397 * Name.GetHashCode();
                if(Description is not null)
                {
                    hashCode ^= 397 * Description.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
