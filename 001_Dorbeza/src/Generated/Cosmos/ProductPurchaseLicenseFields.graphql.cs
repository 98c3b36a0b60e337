/*
 * Holds the prices of a purchase license: a required base price and an optional discount price,
 * each with its own price class. ProductLicense_ProductPurchaseLicense exposes this object as its
 * nullable Price.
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
    public partial class ProductPurchaseLicenseFields_LicensePrices
    {
        [JsonPropertyName("basePrice")]
        public required global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice BasePrice { get; set; }

        [JsonPropertyName("discountPrice")]
        public global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice? DiscountPrice { get; set; }
    }
}
