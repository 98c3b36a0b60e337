using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class GetBannerQuery
{
    public static GetBannerQuery Instance { get; } = new();

    public OperationType OperationType { get; }

    public string Body { get; } = "query GetBanner { banners_getActiveBanner(platform: WINDOWS) { id name type position isPersistent bannerTitle { color text } bannerDescription { color text } imageSrc backgroundColor ctaText ctaUrl startDate endDate }}";

    public string Hash { get; } = "e99e566bc6390e2630413a13ce2996e715aa00df09e5d7999061f44265d4245c";

    public string OperationName { get; } = "GetBanner";

    private GetBannerQuery() {}
}
