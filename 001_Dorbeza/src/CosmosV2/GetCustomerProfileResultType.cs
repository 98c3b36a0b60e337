using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileResult : System.IEquatable<CustomerProfileResult>, ICustomerProfileResult
    {
        public CustomerProfileResult(ICustomerProfile_Customer_profile customer_Profile, ICustomerProfile_Customer_storeSettings customer_StoreSettings, ICustomerProfile_Customer_preferences customer_Preferences)
        {
            Customer_profile = customer_Profile;
            Customer_storeSettings = customer_StoreSettings;
            Customer_preferences = customer_Preferences;
        }

        public ICustomerProfile_Customer_profile Customer_profile { get; }

        public ICustomerProfile_Customer_storeSettings Customer_storeSettings { get; }

        public ICustomerProfile_Customer_preferences Customer_preferences { get; }

        public virtual bool Equals(CustomerProfileResult? other)
        {
            if (other == null)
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

            return (Customer_profile != null || other.Customer_profile == null) && 
                (Customer_profile == null || Customer_profile.Equals(other.Customer_profile)) &&
                (Customer_storeSettings != null || other.Customer_storeSettings == null) && 
                (Customer_storeSettings == null || Customer_storeSettings.Equals(other.Customer_storeSettings)) &&
                (Customer_preferences != null || other.Customer_preferences == null) && 
                (Customer_preferences == null || Customer_preferences.Equals(other.Customer_preferences));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((CustomerProfileResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            if (Customer_profile != null)
            {
                hashCode ^= Customer_profile.GetHashCode() * 397;
            }
            if (Customer_storeSettings != null)
            {
                hashCode ^= Customer_storeSettings.GetHashCode() * 397;
            }
            if (Customer_preferences != null)
            {
                hashCode ^= Customer_preferences.GetHashCode() * 397;
            }
                return hashCode;
            }
        }
    }
    /// <summary>
        /// Critical customer profile information
        /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfile_Customer_profile_CustomerProfile : System.IEquatable<CustomerProfile_Customer_profile_CustomerProfile>, ICustomerProfile_Customer_profile
    {
        public CustomerProfile_Customer_profile_CustomerProfile(ICustomerProfile_Customer_profile_CosmosPlatformRoles cosmosPlatformRoles, string firstName, string lastName, string email, string nickname)
        {
            CosmosPlatformRoles = cosmosPlatformRoles;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Nickname = nickname;
        }

        public ICustomerProfile_Customer_profile_CosmosPlatformRoles CosmosPlatformRoles { get; }

        public string FirstName { get; }

        public string LastName { get; }

        public string Email { get; }

        public string Nickname { get; }

        public virtual bool Equals(CustomerProfile_Customer_profile_CustomerProfile? other)
        {
            if (other == null)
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

            return CosmosPlatformRoles.Equals(other.CosmosPlatformRoles) &&
                (FirstName != null || other.FirstName == null)  &&
                (FirstName == null || FirstName.Equals(other.FirstName)) &&
                (LastName != null || other.LastName == null)  &&
                (LastName == null || LastName.Equals(other.LastName)) &&
                Email.Equals(other.Email) &&
                (Nickname != null || other.Nickname == null)  &&
                (Nickname == null || Nickname.Equals(other.Nickname));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((CustomerProfile_Customer_profile_CustomerProfile)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            hashCode ^= CosmosPlatformRoles.GetHashCode() * 397;
            if (FirstName != null)
            {
                hashCode ^= FirstName.GetHashCode() * 397;
            }
            if (LastName != null)
            {
                hashCode ^= LastName.GetHashCode() * 397;
            }
            hashCode ^= Email.GetHashCode() * 397;
            if (Nickname != null)
            {
                hashCode ^= Nickname.GetHashCode() * 397;
            }
                return hashCode;
            }
        }
    }
    /// <summary>
        /// Optional flags about customer email communication and profile sharing preference
        /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfile_Customer_preferences_CustomerPreferences : System.IEquatable<CustomerProfile_Customer_preferences_CustomerPreferences>, ICustomerProfile_Customer_preferences
    {
        public CustomerProfile_Customer_preferences_CustomerPreferences(bool? isMarketingOptedIn, bool? isSharingProfileWithPartners)
        {
            IsMarketingOptedIn = isMarketingOptedIn;
            IsSharingProfileWithPartners = isSharingProfileWithPartners;
        }

        public bool? IsMarketingOptedIn { get; }

        public bool? IsSharingProfileWithPartners { get; }

        public virtual bool Equals(CustomerProfile_Customer_preferences_CustomerPreferences? other)
        {
            if (other == null)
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

            return Equals(IsMarketingOptedIn, other.IsMarketingOptedIn) &&
                Equals(IsSharingProfileWithPartners, other.IsSharingProfileWithPartners);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((CustomerProfile_Customer_preferences_CustomerPreferences)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            if (IsMarketingOptedIn != null)
            {
                hashCode ^= IsMarketingOptedIn.GetHashCode() * 397;
            }
            if (IsSharingProfileWithPartners != null)
            {
                hashCode ^= IsSharingProfileWithPartners.GetHashCode() * 397;
            }
                return hashCode;
            }
        }
    }
}
