/*
 * Immutable Windows settings used as WinProps by ProductPluginData, field for field the same as
 * WinAppPropsData: a minimum supported OsVersionData, an application id and a nullable installer
 * UI flag.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class WinEffectPropsData
{
    public WinEffectPropsData(
        string __typename,
        global::Dorbeza.CosmosV2.State.OsVersionData? minSupportedVersion = default,
        string? applicationId = default,
        bool? displayInstallerUi = default)
    {
        // Only a null __typename throws ArgumentNullException. MinSupportedVersion may be null,
        // and so may each part of its nested version number.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        MinSupportedVersion = minSupportedVersion;
        ApplicationId = applicationId;
        DisplayInstallerUi = displayInstallerUi;
    }

    public string __typename { get; }
    public global::Dorbeza.CosmosV2.State.OsVersionData? MinSupportedVersion { get; }
    public string? ApplicationId { get; }
    public bool? DisplayInstallerUi { get; }
}
