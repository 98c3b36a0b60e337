namespace Dorbeza.Generated.Cosmos {
    using System.Text.Json.Serialization;
    using Dorbeza.Models.GraphQL;
    
    [JsonSourceGenerationOptionsAttribute(WriteIndented=false)]
    [JsonSerializableAttribute(typeof(CancelCustomerLicenseArguments))]
    [JsonSerializableAttribute(typeof(GraphQLRequest<CancelCustomerLicenseArguments>))]
    public partial class CancelCustomerLicenseArgumentsContext : JsonSerializerContext {
    }
}
