// Stand-in of the store's GraphQL API, for tests and local runs: runs it from the command line.
// Usage: dotnet run --project stubs/StoreServer [-- --urls http://127.0.0.1:PORT]
namespace StoreServer;

public static class Program
{
    public static void Main(string[] args)
    {
        var app = StoreServerHost.Build(args);
        if (string.IsNullOrEmpty(app.Configuration["urls"]))
            app.Urls.Add(StoreServerHost.DefaultUrl);

        app.Run();
    }
}
