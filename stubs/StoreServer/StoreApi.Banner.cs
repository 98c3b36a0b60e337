// Stand-in of the store's GraphQL API, for tests and local runs: GetBanner for both clients. The answer is the
// in-house client's (StoreApi.Operations.cs); a query that selects __typename, as the generated client's does,
// gets the type names of the banner and its text parts too.
using System.Text.Json.Nodes;

namespace StoreServer;

public sealed partial class StoreApi
{
    private JsonObject GetBannerAnswer(OperationRequest request)
    {
        var data = GetBanner(request);
        if (!request.Query.Contains("__typename", StringComparison.Ordinal) || data["banners_getActiveBanner"] is not JsonObject banner)
            return data;

        banner["__typename"] = "Banner";
        foreach (var part in new[] { "bannerTitle", "bannerDescription" }.SelectMany(f => banner[f] as JsonArray ?? []).OfType<JsonObject>())
            part["__typename"] = "BannerTextPart";
        return data;
    }
}
