using MH = Dorbeza.Generated.Cosmos;

namespace Dorbeza.Extensions;

/// <summary>
/// Converts enums between the two store clients' models (CosmosV2 and Generated.Cosmos) by member
/// name, ignoring case ("Elementpack" and "ElementPack" match).
/// </summary>
public static partial class GeneratedEnumExtensions
{
    public static TTarget ToMHGenerated<TTarget, TSource>(this TSource value)
        where TTarget : struct, Enum
        where TSource : struct, Enum
        => Map<TTarget, TSource>(value);

    public static TTarget FromMHGenerated<TTarget, TSource>(this TSource value)
        where TTarget : struct, Enum
        where TSource : struct, Enum
        => Map<TTarget, TSource>(value);

    public static MH.ProductVariant ToMHGenerated(this CosmosV2.ProductVariant value)
        => Map<MH.ProductVariant, CosmosV2.ProductVariant>(value);

    public static CosmosV2.PluginAssetType FromMHGenerated(this MH.PluginAssetType value)
        => Map<CosmosV2.PluginAssetType, MH.PluginAssetType>(value);

    /// <summary>
    /// A value with no member of the same name on the other side (such as Unknown) throws.
    /// </summary>
    private static TTarget Map<TTarget, TSource>(TSource value)
        where TTarget : struct, Enum
        where TSource : struct, Enum
    {
        var name = Enum.GetName(value);
        if (name is not null && Enum.TryParse<TTarget>(name, ignoreCase: true, out var result) && Enum.IsDefined(result))
            return result;

        throw new ArgumentOutOfRangeException(nameof(value), value, $"{typeof(TSource).FullName}.{value} has no {typeof(TTarget).FullName} counterpart.");
    }
}
