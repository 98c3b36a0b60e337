/*
 * Generated GraphQL client types: response shapes for a plugin download info selection, and the
 * ResolveProduct operation with its argument record. Callers use the single
 * ResolveProductQuery.Instance and build a ResolveProductArguments. The request is serialized
 * through RequestTypeInfo and the reply is read through ResponseTypeInfo, both taken from the
 * serializer contexts the query references. The query's variable name and the argument's JSON name
 * must stay in step.
 */
#nullable enable

using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using JsonPropertyNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Dorbeza.Generated.Cosmos
{
    // SelectionSet: PluginDownloadInfoResponse_Product

    [global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public class PluginDownloadInfoResponse_Product
    {
        /// <summary>
        /// Because the property is required, object initializers must set it, and System.Text.Json
        /// rejects JSON that lacks "pluginAssets".
        /// </summary>
        [JsonPropertyName("pluginAssets")]
        public required global::Dorbeza.Generated.Cosmos.PluginDownloadInfoFragment_PluginAssetInfo[] PluginAssets { get; set; }

        /// <summary>
        /// The property is nullable and not required, so a missing "winProps" leaves it null.
        /// </summary>
        [JsonPropertyName("winProps")]
        public global::Dorbeza.Generated.Cosmos.PluginDownloadInfoFragment_WinEffectProps? WinProps { get; set; }
    }


    // SelectionSet: PluginDownloadInfoResponse

    [global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public class PluginDownloadInfoResponse
    {
        [JsonPropertyName("product")]
        public required global::Dorbeza.Generated.Cosmos.PluginDownloadInfoResponse_Product Product { get; set; }
    }

    // GraphQLOperation: ResolveProduct

    [global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public sealed class ResolveProductQuery : global::Dorbeza.Models.GraphQL.IGraphQLOperation<global::Dorbeza.Generated.Cosmos.ResolveProductResponse, global::Dorbeza.Generated.Cosmos.ResolveProductArguments>
    {
        /// <summary>
        /// The $productIdOrCode variable feeds product(id:), so its name must match the JSON name
        /// "productIdOrCode" on the arguments record. The ProductBase fragment selects only id and
        /// productType.
        /// </summary>
        public string Body { get; } = "query ResolveProduct($productIdOrCode: String!) { product(id: $productIdOrCode) { ... on ProductBase { id productType } }}";

        public string Hash { get; } = "74057be78f791e1102c1e7d5c9e84bf1265519fd4913eeeaea2d7bbe0a191fc6";

        public string OperationName { get; } = "ResolveProduct";

        /// <summary>
        /// The private constructor makes Instance the only instance.
        /// </summary>
        private ResolveProductQuery() { }

        /// <summary>
        /// There is no initializer, so this property always holds the enum's default value.
        /// </summary>
        public global::Dorbeza.Models.GraphQL.OperationType OperationType { get; }

        /// <summary>
        /// The response is wrapped in GraphQLResponse, so ResolveProductResponse is read from
        /// inside that wrapper.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.ResolveProductResponse>> ResponseTypeInfo
            => global::Dorbeza.Generated.Cosmos.ResolveProductResponseContext.Default.GraphQLResponseResolveProductResponse;

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ResolveProductArguments> TypeInfo
            => global::Dorbeza.Generated.Cosmos.ResolveProductArgumentsContext.Default.ResolveProductArguments;

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.ResolveProductArguments>> RequestTypeInfo
            => global::Dorbeza.Generated.Cosmos.ResolveProductArgumentsContext.Default.GraphQLRequestResolveProductArguments;

        public static global::Dorbeza.Generated.Cosmos.ResolveProductQuery Instance { get; } = new global::Dorbeza.Generated.Cosmos.ResolveProductQuery();
    }

    // InputObjectType: ResolveProductArguments

    [global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public sealed record ResolveProductArguments
    {
        /// <summary>
        /// The constructor and the init accessor write the same field, so a `with` expression can
        /// replace the value.
        /// </summary>
        public ResolveProductArguments(string ProductIdOrCode)
        {
            __productIdOrCode = ProductIdOrCode;
        }

        [JsonPropertyName("productIdOrCode")]
        public string ProductIdOrCode
        {
            get => __productIdOrCode;
            init => __productIdOrCode = value;
        }

        private readonly string __productIdOrCode;
    }
}
