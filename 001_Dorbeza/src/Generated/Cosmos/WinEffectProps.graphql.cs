/*
 * Holds the Windows options of a plugin product: an optional application id and an optional flag
 * for showing installer UI. Both are nullable, so fields missing from the JSON stay null.
 * ProductCardBaseFields_Product_ProductPlugin exposes this object as WinProps.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Generated.Cosmos;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class WinEffectProps
    {
        [JsonPropertyName("applicationId")]
        public string? ApplicationId { get; set; }

        [JsonPropertyName("displayInstallerUi")]
        public bool? DisplayInstallerUi { get; set; }
    }
}
