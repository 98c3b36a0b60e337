using Dorbeza.CosmosV2;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.CosmosV2;

/// <summary>Builds ICosmosV2Api the program's way: AddCosmosV2Api and the named "CosmosV2Api" HttpClient, pointed at the stand-in.</summary>
internal static class CosmosV2Client
{
    public static ICosmosV2Api Create(StoreServerInstance server, string? token = null)
    {
        var services = new ServiceCollection();
        var httpClient = services.AddHttpClient("CosmosV2Api", c => c.BaseAddress = server.Endpoint);
        if (token is not null)
            httpClient.ConfigureHttpClient(c => c.DefaultRequestHeaders.Authorization = new("Bearer", token));
        services.AddCosmosV2Api();
        return services.BuildServiceProvider().GetRequiredService<ICosmosV2Api>();
    }
}
