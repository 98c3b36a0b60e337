using Dorbeza.Models.GraphQL;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// Used for passing arguments to the `RefundCustomerLicense` operation.
/// </summary>
[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record RefundCustomerLicenseArguments(
    [property: JsonPropertyName("customerLicenseId")]
    string CustomerLicenseId,

    [property: JsonPropertyName("refundReason")]
    string RefundReason);
