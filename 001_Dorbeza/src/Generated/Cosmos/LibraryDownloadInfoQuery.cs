namespace Dorbeza.Generated.Cosmos
{
    /// <summary>
    /// Typed query for the LibraryDownloadInfo operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public sealed class LibraryDownloadInfoQuery : global::Dorbeza.Models.GraphQL.IGraphQLOperation<global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoResponse, global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArguments>
    {
        /// <summary>
        /// The GraphQL query source.
        /// </summary>
        public string Body { get; } = "query LibraryDownloadInfo($id: String!, $productVariant: ProductVariant) { product(id: $id, productType: library, productVariant: $productVariant) { ...LibraryDownloadInfoFragment }}fragment LibraryDownloadInfoFragment on ProductLibrary { latestVersion instruments { definitionFileInfo { fileRefreshUrl localPath md5Checksum } samplesFileInfo { fileRefreshUrl localPath md5Checksum } }}";

        /// <summary>
        /// The query hash for persisted queries.
        /// </summary>
        public string Hash { get; } = "0862e9944285b724168750ed67a52708e903377544eaa70e0df6463b036112fb";

        /// <summary>
        /// The operation name.
        /// </summary>
        public string OperationName { get; } = "LibraryDownloadInfo";

        private LibraryDownloadInfoQuery()
        {
        }

        /// <summary>
        /// The operation type.
        /// </summary>
        public global::Dorbeza.Models.GraphQL.OperationType OperationType { get; }

        /// <summary>
        /// The JSON type info for the typed response data.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoResponse>> ResponseTypeInfo => global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoResponseContext.Default.GraphQLResponseLibraryDownloadInfoResponse;

        /// <summary>
        /// The JSON type info for request variables.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArguments> TypeInfo => global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArgumentsContext.Default.LibraryDownloadInfoArguments;

        /// <summary>
        /// The JSON type info for the full request message (including variables).
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArguments>> RequestTypeInfo => global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoArgumentsContext.Default.GraphQLRequestLibraryDownloadInfoArguments;

        /// <summary>
        /// Gets the shared instance.
        /// </summary>
        public static global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoQuery Instance { get; } = new global::Dorbeza.Generated.Cosmos.LibraryDownloadInfoQuery();
    }
}
