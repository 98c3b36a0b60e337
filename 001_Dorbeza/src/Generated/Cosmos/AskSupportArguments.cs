using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// Types representing all inputs to operation fields taking some input.
/// </summary>
#region Args

[global::System.CodeDom.Compiler.GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record AskSupportArguments(
    [property: JsonPropertyName("message")] string Message,
    [property: JsonPropertyName("systemInfo")] SystemInfoInput SystemInfo,
    [property: JsonPropertyName("optionalProduct")] ProductRefInput OptionalProduct,
    [property: JsonPropertyName("optionalLicense")] string OptionalLicense,
    [property: JsonPropertyName("attachmentFilePaths")] string[] AttachmentFilePaths
);

#endregion
