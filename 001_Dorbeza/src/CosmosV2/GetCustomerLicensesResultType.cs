using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesResult : System.IEquatable<CustomerLicensesResult>, ICustomerLicensesResult
    {
        public CustomerLicensesResult(IReadOnlyList<ICustomerLicenses_Customer_licenses> customer_Licenses)
        {
            Customer_licenses = customer_Licenses;
        }

        public IReadOnlyList<ICustomerLicenses_Customer_licenses> Customer_licenses { get; }

        public virtual bool Equals(CustomerLicensesResult? other)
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

            return ComparisonHelper.SequenceEqual(Customer_licenses, other.Customer_licenses);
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

            return Equals((CustomerLicensesResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            if (Customer_licenses is not null)
            {
                foreach (ICustomerLicenses_Customer_licenses item_Customer_licenses in Customer_licenses)
                {
                    hashCode ^= item_Customer_licenses.GetHashCode() * 397;
                }
            }
                return hashCode;
            }
        }
    }
    /// <summary>
        /// General purpose license model
        /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicenses_Customer_licenses_CustomerLicense : System.IEquatable<CustomerLicenses_Customer_licenses_CustomerLicense>, ICustomerLicenses_Customer_licenses
    {
        public CustomerLicenses_Customer_licenses_CustomerLicense(string productId, ProductType productType, string id, string createdDate, CustomerLicenseType type, string expiryDate, CustomerLicenseStatus status, bool? isSubscription)
        {
            ProductId = productId;
            ProductType = productType;
            Id = id;
            CreatedDate = createdDate;
            Type = type;
            ExpiryDate = expiryDate;
            Status = status;
            IsSubscription = isSubscription;
        }

        public string ProductId { get; }

        public ProductType ProductType { get; }

        public string Id { get; }

        public string CreatedDate { get; }

        public CustomerLicenseType Type { get; }

        public string ExpiryDate { get; }

        public CustomerLicenseStatus Status { get; }

        public bool? IsSubscription { get; }

        public virtual bool Equals(CustomerLicenses_Customer_licenses_CustomerLicense? other)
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

            return ProductId.Equals(other.ProductId) &&
                ProductType.Equals(other.ProductType) &&
                Id.Equals(other.Id) &&
                CreatedDate.Equals(other.CreatedDate) &&
                Type.Equals(other.Type) &&
                (ExpiryDate != null || other.ExpiryDate == null)  &&
                (ExpiryDate == null || ExpiryDate.Equals(other.ExpiryDate)) &&
                Status.Equals(other.Status) &&
                Equals(IsSubscription, other.IsSubscription);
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

            return Equals((CustomerLicenses_Customer_licenses_CustomerLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            hashCode ^= ProductId.GetHashCode() * 397;
            hashCode ^= ProductType.GetHashCode() * 397;
            hashCode ^= Id.GetHashCode() * 397;
            hashCode ^= CreatedDate.GetHashCode() * 397;
            hashCode ^= Type.GetHashCode() * 397;
            if (ExpiryDate != null)
            {
                hashCode ^= ExpiryDate.GetHashCode() * 397;
            }
            hashCode ^= Status.GetHashCode() * 397;
            if (IsSubscription != null)
            {
                hashCode ^= IsSubscription.GetHashCode() * 397;
            }
                return hashCode;
            }
        }
    }
}
