/*
 * Immutable record of one instrument file: a required __typename and an optional refresh URL,
 * local path and MD5 checksum string, all fixed at construction.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class LibraryInstrumentAssetInfoData
{
    public LibraryInstrumentAssetInfoData(
        string __typename,
        string? fileRefreshUrl = default,
        string? localPath = default,
        string? md5Checksum = default)
    {
        // A null __typename throws ArgumentNullException; the three optional strings are stored
        // unchecked, null included.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        FileRefreshUrl = fileRefreshUrl;
        LocalPath = localPath;
        Md5Checksum = md5Checksum;
    }

    public string __typename { get; }
    public string? FileRefreshUrl { get; }
    public string? LocalPath { get; }
    public string? Md5Checksum { get; }
}
