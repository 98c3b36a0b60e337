using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2 {
    /// <summary>
        /// List the devices currently bound on the customer account
        /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesResult : System.IEquatable<DevicesResult>, IDevicesResult
    {
        public DevicesResult(IReadOnlyList<IDevices_Customer_getDevices> customer_GetDevices)
        {
            Customer_getDevices = customer_GetDevices;
        }

        public IReadOnlyList<IDevices_Customer_getDevices> Customer_getDevices { get; }

        public virtual bool Equals(DevicesResult? other)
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

            return ComparisonHelper.SequenceEqual(Customer_getDevices, other.Customer_getDevices);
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

            return Equals((DevicesResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            if (Customer_getDevices is not null)
            {
                foreach (IDevices_Customer_getDevices item_Customer_getDevices in Customer_getDevices)
                {
                    hashCode ^= item_Customer_getDevices.GetHashCode() * 397;
                }
            }
                return hashCode;
            }
        }
    }
}
