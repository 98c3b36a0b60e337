using System.Text.Json.Serialization;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models;

[JsonSourceGenerationOptions(WriteIndented = true, Converters = new[]
{
    typeof(JsonStringEnumConverter<CurrencyCode>),
    typeof(JsonStringEnumConverter<CountryCode>),
    typeof(JsonStringEnumConverter<CustomerLicenseStatus>),
    typeof(JsonStringEnumConverter<CustomerLicenseType>),
    typeof(JsonStringEnumConverter<MarketingPreference>)
})]
[JsonSerializable(typeof(CosmosUser))]
internal partial class CosmosUserGenerationContext
    : JsonSerializerContext
{
}
