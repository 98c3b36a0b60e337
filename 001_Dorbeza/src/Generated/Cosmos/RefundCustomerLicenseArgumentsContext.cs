namespace Dorbeza.Generated.Cosmos;

using global::Dorbeza.Generated.Cosmos;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
    WriteIndented = false)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.RefundCustomerLicenseArguments))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.RefundCustomerLicenseArguments>))]
public partial class RefundCustomerLicenseArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}
