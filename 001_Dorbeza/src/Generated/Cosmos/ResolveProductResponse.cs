/*
 * Maps the JSON data of a resolve-product GraphQL reply onto a single product object.
 */
namespace Dorbeza.Generated.Cosmos
{
    public class ResolveProductResponse
    {
        /// <summary>
        /// Deserializing throws if the "product" key is missing.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonRequired]
        [global::System.Text.Json.Serialization.JsonPropertyName("product")]
        public global::Dorbeza.Generated.Cosmos.ResolveProductResponse_Product Product { get; init; }
    }
}
