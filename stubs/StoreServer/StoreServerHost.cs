// Stand-in of the store's GraphQL API, for tests and local runs: builds and starts the web host.
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace StoreServer;

/// <summary>A running stand-in: <see cref="Endpoint"/> is the GraphQL address the app's store-address setting takes.</summary>
public sealed record StoreServerInstance(WebApplication App, Uri BaseAddress, Uri Endpoint) : IAsyncDisposable
{
    public StoreApi Store => App.Services.GetRequiredService<StoreApi>();

    public async ValueTask DisposeAsync()
    {
        await App.StopAsync();
        await App.DisposeAsync();
    }
}

public static class StoreServerHost
{
    public const string GraphQLPath = "/graphql";
    public const string DefaultUrl = "http://127.0.0.1:5180";

    /// <summary>Builds the host; the data comes from <paramref name="dataFile"/>, else the embedded store-data.json.</summary>
    public static WebApplication Build(string[] args, string? dataFile = null)
    {
        var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.AddSingleton(new StoreApi(StoreApi.LoadData(dataFile)));

        var app = builder.Build();
        app.MapMethods(GraphQLPath, ["GET", "POST"], (HttpContext context, StoreApi store) => store.HandleAsync(context));
        app.MapGet("/files/{**name}", (string name, StoreApi store) =>
            store.AssetFile(name) is { } bytes ? Results.Bytes(bytes, "application/octet-stream") : Results.NotFound());
        return app;
    }

    /// <summary>Starts the stand-in on 127.0.0.1 with a free port and returns it with its actual address.</summary>
    public static async Task<StoreServerInstance> StartAsync(string? dataFile = null, CancellationToken cancellationToken = default)
    {
        var app = Build([], dataFile);
        app.Urls.Clear();
        app.Urls.Add("http://127.0.0.1:0");
        await app.StartAsync(cancellationToken);

        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        var baseAddress = new Uri(address.TrimEnd('/') + "/");
        return new StoreServerInstance(app, baseAddress, new Uri(baseAddress, GraphQLPath.TrimStart('/')));
    }
}
