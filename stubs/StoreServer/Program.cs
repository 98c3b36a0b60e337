// Stand-in of the store's GraphQL API, for tests and local runs: runs it from the command line.
// Usage: dotnet run --project stubs/StoreServer [-- PORT | --urls http://127.0.0.1:PORT] [--data FILE]
namespace StoreServer;

public static class Program
{
    public static void Main(string[] args)
    {
        var app = StoreServerHost.Build(args);
        if (args is [var port] && int.TryParse(port, out var portNumber))
            app.Urls.Add($"http://127.0.0.1:{portNumber}");
        else if (string.IsNullOrEmpty(app.Configuration["urls"]))
            app.Urls.Add(StoreServerHost.DefaultUrl);

        app.Run();
    }
}
