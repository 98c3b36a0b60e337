/*
 * Models a JSON response carrying one required boolean, read from the store_cancelCustomerLicense
 * field.
 */
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public class CancelCustomerLicenseResponse
{
    /// <summary>
    /// Because the property is required, System.Text.Json deserialization fails when the JSON omits
    /// this field.
    /// </summary>
    [JsonPropertyName("store_cancelCustomerLicense")]
    public required bool StoreCancelCustomerLicense { get; set; }
}
