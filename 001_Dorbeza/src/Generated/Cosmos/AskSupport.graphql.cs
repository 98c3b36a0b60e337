/*
 * Describes one GraphQL mutation that sends a support message and reads back only a status field.
 * The mutation can also carry system info, a product reference, a license id and attachment paths.
 * The operation text, hash, name and type are fixed read-only values. The three JsonTypeInfo
 * properties hand out serializer metadata taken from the Default instances of the
 * AskSupportArguments and AskSupportResponse contexts. Callers use the shared Instance, because
 * the constructor is private.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Generated.Cosmos;

namespace Dorbeza.Generated.Cosmos
{
    /// <summary>
    /// Handle user support requests from within the app and returns success if the message was sent successfully 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public sealed partial class AskSupportMutation : IGraphQLOperation<AskSupportResponse, AskSupportArguments>
    {
        /// <summary>
        /// Only $message is non-null (String!), so the other four variables may be sent as null.
        /// The mutation passes optionalProduct as productRef and optionalLicense as
        /// customerLicenseId. The serialized argument names have to match these variable names for
        /// the server to bind them.
        /// </summary>
        public string Body { get; } = "mutation AskSupport($message: String!, $systemInfo: SystemInfoInput, $optionalProduct: ProductRefInput, $optionalLicense: ID, $attachmentFilePaths: [String!]) { help_askSupport(message: $message, productRef: $optionalProduct, customerLicenseId: $optionalLicense, systemInfo: $systemInfo, attachmentFilePaths: $attachmentFilePaths) { status }}";

        public string Hash { get; } = "6b3bc20921de698f00f47381ed2bfbae3f39b1806965812411bf59a208bb0a0f";

        public string OperationName { get; } = "AskSupport";

        public OperationType OperationType { get; } = OperationType.Mutation;
        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private AskSupportMutation()
        {
        }
        
        /// <summary>
        /// Typed for the GraphQLResponse envelope around AskSupportResponse, not for the bare
        /// response.
        /// </summary>
        public JsonTypeInfo<GraphQLResponse<AskSupportResponse>> ResponseTypeInfo
            => AskSupportResponseContext.Default.GraphQLResponseAskSupportResponse;

        public JsonTypeInfo<AskSupportArguments> TypeInfo
            => AskSupportArgumentsContext.Default.AskSupportArguments;

        /// <summary>
        /// Covers the full request envelope, whereas TypeInfo covers only the variables object.
        /// </summary>
        public JsonTypeInfo<GraphQLRequest<AskSupportArguments>> RequestTypeInfo
            => AskSupportArgumentsContext.Default.GraphQLRequestAskSupportArguments;

        /// <summary>
        /// One shared object serves every call, since all of its properties are read-only values.
        /// </summary>
        public static AskSupportMutation Instance { get; } = new();
    }
}
