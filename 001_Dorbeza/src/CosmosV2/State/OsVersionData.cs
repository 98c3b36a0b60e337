/*
 * Pairs an optional version name with an optional OsVersionNumberData under a required __typename;
 * WinAppPropsData and WinEffectPropsData use it as their minimum supported version.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class OsVersionData
{
    public OsVersionData(
        string __typename,
        string? versionName = default,
        global::Dorbeza.CosmosV2.State.OsVersionNumberData? versionNumber = default)
    {
        // Throws ArgumentNullException only for a null __typename.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        VersionName = versionName;
        VersionNumber = versionNumber;
    }

    public string __typename { get; }
    public string? VersionName { get; }
    public global::Dorbeza.CosmosV2.State.OsVersionNumberData? VersionNumber { get; }
}
