using Dorbeza.Models.GraphQL;
using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class RefundCustomerLicenseResponse
{
    public required RefundCustomerLicenseResponse_Store_RefundCustomerLicense? store_refundCustomerLicense { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class RefundCustomerLicenseResponse_Store_RefundCustomerLicense
{
    [JsonPropertyName("__typename")]
    public string Typename { get; set; } = string.Empty;
    public required string? RefundType { get; set; }
    public required string? Status { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class RefundCustomerLicenseMutation : IGraphQLOperation<RefundCustomerLicenseResponse, RefundCustomerLicenseArguments>
{
    public string Body { get; } = "mutation RefundCustomerLicense($customerLicenseId: ID!, $refundReason: String!) { store_refundCustomerLicense(customerLicenseId: $customerLicenseId, refundReason: $refundReason) { refundType status }}";

    public string Hash { get; } = "329173498ae889f0f38068bbe929c7df2b8758f382d9bb5d89d79ba05a2ac94a";

    public string OperationName { get; } = "RefundCustomerLicense";

    public OperationType OperationType { get; } = OperationType.Mutation;

    public static RefundCustomerLicenseMutation Instance { get; } = new RefundCustomerLicenseMutation();

    private RefundCustomerLicenseMutation()
    {
    }

    public JsonTypeInfo<GraphQLResponse<RefundCustomerLicenseResponse>> ResponseTypeInfo => RefundCustomerLicenseResponseContext.Default.GraphQLResponseRefundCustomerLicenseResponse
    ;

    public JsonTypeInfo<RefundCustomerLicenseArguments> TypeInfo => RefundCustomerLicenseArgumentsContext.Default.RefundCustomerLicenseArguments;

    public JsonTypeInfo<GraphQLRequest<RefundCustomerLicenseArguments>>? RequestTypeInfo => RefundCustomerLicenseArgumentsContext.Default.GraphQLRequestRefundCustomerLicenseArguments;

}
