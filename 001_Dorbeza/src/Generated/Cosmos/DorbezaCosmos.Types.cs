#pragma warning disable

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
    public sealed class CancelCustomerLicenseArguments : global::System.IEquatable<global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments>
    {
        public CancelCustomerLicenseArguments(
            string CustomerLicenseId,
            string CancelReason)
        {
            this.CustomerLicenseId = CustomerLicenseId;
            this.CancelReason = CancelReason;
        }
    
        private global::System.Type EqualityContract
        {
            get => typeof(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments);
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("customerLicenseId")]
        public string CustomerLicenseId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("cancelReason")]
        public string CancelReason { get; init; }
    
        /// <inheritdoc />
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CancelCustomerLicenseArguments");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
    
        private bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            #if NETCOREAPP3_0_OR_GREATER
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            #endif
            builder.Append("CustomerLicenseId = ");
            builder.Append((object?) this. CustomerLicenseId);
            builder.Append(", ");
            builder.Append("CancelReason = ");
            builder.Append((object?) this. CancelReason);
            return true;
        }
    
        public static bool operator !=(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments? left, global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments? right)
            => !(left == right);
    
        public static bool operator ==(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments? left, global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments? right)
            => (object?)left == right ||
                (object?)left != null && left.Equals(right);
    
        /// <inheritdoc />
        public override int GetHashCode()
        {
            #if NETCOREAPP3_0_OR_GREATER
            return (global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(this.CustomerLicenseId)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(this.CancelReason);
            #else
            unchecked
            {
                int hash = 17;
                hash = hash * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(EqualityContract);
                hash = hash * -1521134295 + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(this.CustomerLicenseId);
                hash = hash * -1521134295 + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(this.CancelReason);
                return hash;
            }
            #endif
        }
    
        /// <inheritdoc />
        public override bool Equals(object? obj) => Equals(obj as global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments);
    
        /// <inheritdoc />
        public bool Equals(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments? other)
            => (object?)this == other ||
                (object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(this.CustomerLicenseId, other.CustomerLicenseId) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(this.CancelReason, other.CancelReason);
    
        private CancelCustomerLicenseArguments(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseArguments original)
        {
            this.CustomerLicenseId = original.CustomerLicenseId;
            this.CancelReason = original.CancelReason;
        }
    }
}
