using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using StoreServer;

namespace Dorbeza.Tests.GraphQL;

/// <summary>Builds GraphQLClient the program's way: the named "GraphQLClient" HttpClient, pointed at the stand-in.</summary>
internal static class StoreClient
{
    public static GraphQLClient Create(StoreServerInstance server, List<HttpMethod>? sentMethods = null, string? token = null)
    {
        var services = new ServiceCollection();
        var httpClient = services.AddHttpClient("GraphQLClient", c => c.BaseAddress = server.Endpoint);
        if (token is not null)
            httpClient.ConfigureHttpClient(c => c.DefaultRequestHeaders.Authorization = new("Bearer", token));
        if (sentMethods is not null)
            httpClient.AddHttpMessageHandler(() => new MethodRecorder(sentMethods));

        var factory = services.BuildServiceProvider().GetRequiredService<IHttpClientFactory>();
        return new GraphQLClient(NullLogger<GraphQLClient>.Instance, factory);
    }

    private sealed class MethodRecorder(List<HttpMethod> methods) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            methods.Add(request.Method);
            return base.SendAsync(request, cancellationToken);
        }
    }
}
