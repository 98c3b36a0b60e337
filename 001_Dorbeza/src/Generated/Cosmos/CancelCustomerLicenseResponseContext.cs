namespace Dorbeza.Generated.Cosmos
{
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.CancelCustomerLicenseResponse>))]
    public partial class CancelCustomerLicenseResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
