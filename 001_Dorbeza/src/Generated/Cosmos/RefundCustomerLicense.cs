using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class RefundCustomerLicenseResponse_RefundResult
{
    [JsonPropertyName("refundType")]
    public required RefundType RefundType { get; set; }

    [JsonPropertyName("status")]
    public required RefundResultStatus Status { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class RefundCustomerLicenseResponse
{
    [JsonPropertyName("store_refundCustomerLicense")]
    public required RefundCustomerLicenseResponse_RefundResult StoreRefundCustomerLicense { get; set; }
}
