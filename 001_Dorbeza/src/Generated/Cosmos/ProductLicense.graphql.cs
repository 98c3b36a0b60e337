/*
 * Models a product license as a polymorphic type chosen by __typename, with purchase and
 * subscription subclasses. The base class declares no properties. A license whose __typename is
 * unknown or missing therefore becomes an empty ProductLicense with no id or price, and callers
 * must test for a subclass to read anything. Each subclass has a required id and an optional
 * price, and subscriptions add a required billing cycle.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Generated.Cosmos;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    [JsonPolymorphic(
        TypeDiscriminatorPropertyName = "__typename",
        IgnoreUnrecognizedTypeDiscriminators = true,
        UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FallBackToBaseType
    )]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense), "ProductPurchaseLicense")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense), "ProductSubscriptionLicense")]
    public partial class ProductLicense
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductLicense_ProductPurchaseLicense : global::Dorbeza.Generated.Cosmos.ProductLicense
    {
        [JsonPropertyName("id")]
        public required string Id { get; set; }

        /// <summary>
        /// Nullable; when present, its base price is required and its discount price is optional.
        /// </summary>
        [JsonPropertyName("price")]
        public global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices? Price { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductLicense_ProductSubscriptionLicense : global::Dorbeza.Generated.Cosmos.ProductLicense
    {
        [JsonPropertyName("id")]
        public required string Id { get; set; }

        /// <summary>
        /// Only subscription licenses have a billing cycle, and for them it is required.
        /// </summary>
        [JsonPropertyName("billingCycle")]
        public required global::Dorbeza.Generated.Cosmos.BillingCycle BillingCycle { get; set; }

        /// <summary>
        /// Uses the subscription price type, which is separate from the purchase price type even
        /// though both have the same two fields.
        /// </summary>
        [JsonPropertyName("price")]
        public global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices? Price { get; set; }
    }
}
