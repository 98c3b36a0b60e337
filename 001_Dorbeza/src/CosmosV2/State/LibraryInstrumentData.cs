/*
 * Groups two LibraryInstrumentAssetInfoData entries, one for the definition file and one for the
 * samples file, under a required __typename; ProductLibraryData holds a list of these.
 */
using System;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class LibraryInstrumentData
{
    public LibraryInstrumentData(
        string __typename,
        global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData? definitionFileInfo = default,
        global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData? samplesFileInfo = default)
    {
        // __typename must be non-null. Either file info may be null, so readers must check both
        // before using them.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        DefinitionFileInfo = definitionFileInfo;
        SamplesFileInfo = samplesFileInfo;
    }

    public string __typename { get; }
    public global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData? DefinitionFileInfo { get; }
    public global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData? SamplesFileInfo { get; }
}
