/*
 * Carries optional system details for a support request as nullable strings: debug file path, hub,
 * OS, product, system id and timestamp. AskSupportMutation sends it as the $systemInfo variable,
 * which the mutation also allows to be null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class SystemInfoInput
    {
        [JsonPropertyName("debugFilePath")]
        public string? DebugFilePath { get; set; }

        [JsonPropertyName("hub")]
        public string? Hub { get; set; }

        [JsonPropertyName("os")]
        public string? Os { get; set; }

        [JsonPropertyName("product")]
        public string? Product { get; set; }

        [JsonPropertyName("systemId")]
        public string? SystemId { get; set; }

        /// <summary>
        /// A plain string, so no date format is checked here.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public string? Timestamp { get; set; }
    }
}
