/*
 * Describes one GraphQL mutation that cancels a customer license, carrying its query text, hash,
 * name, kind and source-generated JSON metadata for the request, the arguments and the response
 * wrapper.
 */
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class CancelCustomerLicenseMutation : global::Dorbeza.Models.GraphQL.IGraphQLOperation<CancelCustomerLicenseResponse, CancelCustomerLicenseArguments>
{
    /// <summary>
    /// The constructor is private, so the static Instance is the only object of this class.
    /// </summary>
    private CancelCustomerLicenseMutation()
    {
    }
    public static global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseMutation Instance { get; } = new global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseMutation();

    /// <summary>
    /// Both variables are declared non-null, so the arguments must supply an ID and a reason; the
    /// field selects no subfields, so it yields a scalar.
    /// </summary>
    public string Body { get; } = @"mutation CancelCustomerLicense($customerLicenseId: ID!, $cancelReason: String!) { store_cancelCustomerLicense(customerLicenseId: $customerLicenseId, cancelReason: $cancelReason)}";

    public string Hash { get; } = "dce14fb26cc5bbdabeca3021f88fff1261719aadc81b0022e5341f84f949aae1";

    public string OperationName { get; } = @"CancelCustomerLicense";

    public Dorbeza.Models.GraphQL.OperationType OperationType { get; } = Dorbeza.Models.GraphQL.OperationType.Mutation;

    /// <summary>
    /// These type infos come from source-generated contexts, so serializing requests and reading
    /// responses uses precomputed metadata instead of runtime reflection.
    /// </summary>
    public JsonTypeInfo<GraphQLResponse<CancelCustomerLicenseResponse>> ResponseTypeInfo => CancelCustomerLicenseResponseContext.Default.GraphQLResponseCancelCustomerLicenseResponse;

    public JsonTypeInfo<CancelCustomerLicenseArguments> TypeInfo => CancelCustomerLicenseArgumentsContext.Default.CancelCustomerLicenseArguments;

    public JsonTypeInfo<GraphQLRequest<CancelCustomerLicenseArguments>> RequestTypeInfo => CancelCustomerLicenseArgumentsContext.Default.GraphQLRequestCancelCustomerLicenseArguments;
}
