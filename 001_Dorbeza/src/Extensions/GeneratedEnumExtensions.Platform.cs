using MH = Dorbeza.Generated.Cosmos;

namespace Dorbeza.Extensions;

public static partial class GeneratedEnumExtensions
{
    /// <summary>
    /// Both directions go through Map; its first type argument is the target enum.
    /// </summary>
    public static MH.OperatingSystem ToMHGenerated(this CosmosV2.OperatingSystem value)
        => Map<MH.OperatingSystem, CosmosV2.OperatingSystem>(value);

    public static CosmosV2.ApplicationAssetType FromMHGenerated(this MH.ApplicationAssetType value)
        => Map<CosmosV2.ApplicationAssetType, MH.ApplicationAssetType>(value);
}
