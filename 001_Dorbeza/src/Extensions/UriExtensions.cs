using System.Security.Cryptography;
using System.Text;

namespace Dorbeza.Extensions;

public static class UriExtensions
{
    private static readonly string[] LocalSchemes = ["ms-appx", "ms-appx-web", "ms-resource", "ms-appdata", "file"];

    /// <summary>
    /// True for content shipped with or stored by the app (ms-appx, ms-resource, file...), not fetched
    /// from the web.
    /// </summary>
    public static bool IsLocal(this Uri uri)
        => uri.IsAbsoluteUri && LocalSchemes.Contains(uri.Scheme, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// A stable key for the address, usable as a file name: the SHA-256 of the URI in lower-case hex.
    /// </summary>
    public static string Hash(this Uri uri)
        => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(uri.ToString())));
}
