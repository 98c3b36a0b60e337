namespace Dorbeza.Generated.Cosmos
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Generated.Cosmos.RefundCustomerLicenseResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.RefundCustomerLicenseResponse>))]
    public partial class RefundCustomerLicenseResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
