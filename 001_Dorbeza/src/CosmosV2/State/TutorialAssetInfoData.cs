/*
 * Immutable tutorial file record with a required __typename, a nullable file size, a refresh URL
 * string and a nullable duration; ProductTutorialData holds a list of these.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class TutorialAssetInfoData
{
    public TutorialAssetInfoData(
        string __typename,
        double? fileSize = default,
        string? fileRefreshUrl = default,
        double? duration = default)
    {
        // A null __typename throws ArgumentNullException. FileSize and Duration stay null when
        // absent, not 0.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        FileSize = fileSize;
        FileRefreshUrl = fileRefreshUrl;
        Duration = duration;
    }

    public string __typename { get; }
    public double? FileSize { get; }
    public string? FileRefreshUrl { get; }
    public double? Duration { get; }
}
