/*
 * Holds a version as three nullable integers plus a required __typename. A part that is not given
 * stays null rather than 0, so major 10 with no minor yields Minor == null.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class OsVersionNumberData
{
    public OsVersionNumberData(
        string __typename,
        int? major = default,
        int? minor = default,
        int? patch = default)
    {
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        Major = major;
        Minor = minor;
        Patch = patch;
    }

    public string __typename { get; }
    public int? Major { get; }
    public int? Minor { get; }
    public int? Patch { get; }
}
