/*
 * Wraps the outcome of a refund request for a customer license. The single store result is passed
 * to the constructor and exposed through a get-only property. Equality and hashing both delegate
 * to that one object.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;

#nullable enable

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseResult
        : global::System.IEquatable<RefundCustomerLicenseResult>
        , IRefundCustomerLicenseResult
    {
        public RefundCustomerLicenseResult(
            global::Dorbeza.CosmosV2.IRefundCustomerLicense_Store_refundCustomerLicense store_RefundCustomerLicense)
        {
            Store_refundCustomerLicense = store_RefundCustomerLicense;
        }

        public global::Dorbeza.CosmosV2.IRefundCustomerLicense_Store_refundCustomerLicense Store_refundCustomerLicense { get; }

        /// <summary>
        /// Two results are equal only when they have exactly the same runtime type and their store
        /// results are equal. A null on either side returns false before the wrapped object is
        /// touched.
        /// </summary>
        public virtual bool Equals(RefundCustomerLicenseResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // A null Store_refundCustomerLicense on this instance would throw here rather than
            // return false.
            return Store_refundCustomerLicense.Equals(other.Store_refundCustomerLicense);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RefundCustomerLicenseResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is 5 XORed with 397 times the wrapped object's hash, and it wraps on
                // overflow.
                int hashCode = 5;
                hashCode ^= (397 * Store_refundCustomerLicense.GetHashCode());
                return hashCode;
            }
        }
    }
}
