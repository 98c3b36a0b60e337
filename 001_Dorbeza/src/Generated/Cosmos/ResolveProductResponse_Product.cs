/*
 * Carries the resolved product's identifier and product type, read from the "id" and "productType"
 * keys; deserialization fails unless both keys are present.
 */
namespace Dorbeza.Generated.Cosmos
{
    public class ResolveProductResponse_Product
    {
        [global::System.Text.Json.Serialization.JsonRequired]
        [global::System.Text.Json.Serialization.JsonPropertyName("id")]
        public string Id { get; init; }

        [global::System.Text.Json.Serialization.JsonRequired]
        [global::System.Text.Json.Serialization.JsonPropertyName("productType")]
        public global::Dorbeza.Generated.Cosmos.ProductType ProductType { get; init; }
    }
}
