/*
 * Holds a fixed, ordered table of third-party components with their license names and home pages,
 * and renders that table as one block of text. Each entry becomes a bracketed name followed by its
 * address in parentheses, then its license on the next line, with a blank line between entries.
 * Nothing here changes at runtime, so the rendered text always follows the array's order.
 */
using System;
using System.Text;

namespace Dorbeza.Helpers;

public static class Acknowledgments
{
    /// <summary>
    /// This is a positional record, so two entries with the same name, license and address compare
    /// equal. The address is parsed into a Uri, so a malformed string would throw when the class is
    /// first used.
    /// </summary>
    public record Acknowledgment(string Name, string License, Uri Uri);

    /// <summary>
    /// Entry order here is the order of the rendered text, and an entry only needs adding to this
    /// array to appear in the output.
    /// </summary>
    public static readonly Acknowledgment[] Items =
    [
        new Acknowledgment(".NET",                       "MIT License",                     new Uri("https://dotnet.microsoft.com")),
        new Acknowledgment(".NET Community Toolkit",     "MIT License",                     new Uri("https://github.com/CommunityToolkit/dotnet")),
        new Acknowledgment("Boost",                      "Boost Software License",          new Uri("https://www.boost.org/")),
        new Acknowledgment("C#/Win32 P/Invoke Source Generator",            "MIT License", new Uri("https://github.com/microsoft/CsWin32")),
        new Acknowledgment("C#/WinRT Language Projection", "MIT License",                   new Uri("https://github.com/microsoft/CsWinRT")),
        new Acknowledgment("C++/WinRT Language Projection", "MIT License",                  new Uri("https://github.com/microsoft/cppwinrt")),
        new Acknowledgment("FlatBuffers",                "Apache-2.0 License",              new Uri("https://github.com/google/flatbuffers")),
        new Acknowledgment("libcurl",                    "MIT/X Style License",             new Uri("https://curl.se/libcurl/")),
        new Acknowledgment("liblzma",                    "Public domain",                   new Uri("https://tukaani.org/xz/")),
        new Acknowledgment("libogg",                     "BSD Style License",               new Uri("https://github.com/gcp/libogg")),
        new Acknowledgment("libopus",                    "BSD License",                     new Uri("https://www.opus-codec.org/")),
        new Acknowledgment("LIEF",                       "Apache-2.0 License",              new Uri("https://github.com/lief-project/LIEF")),
        new Acknowledgment("MemoryPack",                 "MIT License",                     new Uri("https://github.com/Cysharp/MemoryPack")),
        new Acknowledgment("minizip-ng",                 "Custom License",                  new Uri("https://github.com/zlib-ng/minizip-ng")),
        new Acknowledgment("NAudio",                     "MIT License",                     new Uri("https://github.com/naudio/NAudio")),
        new Acknowledgment("NLog",                       "BSD-3-Clause License",            new Uri("https://nlog-project.org/")),
        new Acknowledgment("nng",                        "MIT License",                     new Uri("https://github.com/nanomsg/nng")),
        new Acknowledgment("nngpp",                      "MIT License",                     new Uri("https://github.com/cwzx/nngpp")),
        new Acknowledgment("OpenSSL",                    "Apache-3.0 License",              new Uri("https://openssl-library.org/")),
        new Acknowledgment("pugixml",                    "MIT License",                     new Uri("https://pugixml.org/")),
        new Acknowledgment("Sentry",                     "MIT License",                     new Uri("https://sentry.io")),
        new Acknowledgment("Simple-Web-Server",          "MIT License",                     new Uri("https://gitlab.com/eidheim/Simple-Web-Server")),
        new Acknowledgment("Strawberry Shake",           "MIT License",                     new Uri("https://github.com/ChilliCream/graphql-platform")),
        new Acknowledgment("SQLite",                     "Public Domain",                   new Uri("https://www.sqlite.org/")),
        new Acknowledgment("XAML Behaviors",             "MIT License",                     new Uri("https://github.com/microsoft/XamlBehaviors")),
        new Acknowledgment("Windows Community Toolkit",  "MIT License",                     new Uri("https://github.com/CommunityToolkit/Windows")),
        new Acknowledgment("Windows Implementation Libraries (WIL)", "MIT License",         new Uri("https://github.com/microsoft/wil")),
        new Acknowledgment("WinUI 3",                    "MIT License",                     new Uri("https://github.com/microsoft/microsoft-ui-xaml")),
        new Acknowledgment("ZLogger",                    "MIT License",                     new Uri("https://github.com/Cysharp/ZLogger")),
    ];

    public static string GetFormattedLicensesString()
    {
        StringBuilder sb = new();
        // Every entry adds the same three line breaks, so before trimming the text ends with one
        // surplus blank line.
        foreach (Acknowledgment ack in Items)
        {
            sb.Append('[').Append(ack.Name).Append("](").Append(ack.Uri).Append(')').AppendLine()
                .Append(ack.License).AppendLine()
                .AppendLine();
        }

        // AppendLine writes Environment.NewLine, so both carriage returns and line feeds are
        // trimmed. This drops the last entry's trailing newline and blank line. Two entries give
        // the lines "[A](a)", "X", "", "[B](b)", "Y" with nothing after them. An empty array gives
        // an empty string.
        return sb.ToString().TrimEnd('\r', '\n');
    }
}
