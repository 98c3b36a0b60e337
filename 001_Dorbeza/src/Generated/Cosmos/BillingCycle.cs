using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Converters;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// Product Billing Cycle Type
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
[JsonConverter(typeof(DefaultFallbackStringEnumConverter<BillingCycle>))]
public enum BillingCycle
{
    [JsonIgnore]
    Unknown = 0,
    /// <summary>
    /// /// Products that bill annually
    /// </summary>
    [JsonStringEnumMemberName("Annual")]
    Annual = 1,
    /// <summary>
    /// /// Products that bill monthly
    /// </summary>
    [JsonStringEnumMemberName("Monthly")]
    Monthly = 2,
}
