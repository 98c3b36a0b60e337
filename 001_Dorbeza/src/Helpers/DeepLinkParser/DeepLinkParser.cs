using System.Net;

namespace Dorbeza.Helpers.DeepLinkParser;

/// <summary>
/// Splits a link into its root (host and path, without scheme and query) and its query values:
/// "zalravex://product/store?id=1" has Root "product/store" and ["id"] = "1".
/// </summary>
public class DeepLinkParser : Dictionary<string, string>
{
    public string? Root { get; private set; }

    protected DeepLinkParser()
    {
    }

    public static DeepLinkParser Create(Uri uri)
    {
        var parser = new DeepLinkParser
        {
            Root = WebUtility.UrlDecode(uri.Host + uri.AbsolutePath),
        };

        foreach (var pair in uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var separator = pair.IndexOf('=');
            var key = WebUtility.UrlDecode(separator < 0 ? pair : pair[..separator]);
            var value = separator < 0 ? string.Empty : WebUtility.UrlDecode(pair[(separator + 1)..]);
            parser[key] = value;
        }

        return parser;
    }
}
