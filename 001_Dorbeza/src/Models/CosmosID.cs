/*
 * Identifies a Cosmos product by type and Id, with value equality from the record struct, and
 * converts it to the product-reference inputs of two generated clients. A few known applications
 * are static instances, four of them hidden by default; a custom converter writes IDs to JSON as
 * strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Extensions;
using PolyType;

namespace Dorbeza.Models;

/// <summary>
/// Describes a Cosmos object.
/// </summary>
[GenerateShape]
[JsonConverter(typeof(CosmosIDJsonConverter))]
public readonly partial record struct CosmosID(CosmosV2.ProductType Type, string Id)
{
    public CosmosV2.ProductRefInput ToProductRefInput() => new()
    {
        ProductId = Id,
        ProductType = Type,
    };

    /// <summary>
    /// Same reference as ToProductRefInput for the other generated client; the enum is translated
    /// by ToMHGenerated, with the target enum type given first.
    /// </summary>
    public Generated.Cosmos.ProductRefInput ToMHProductRefInput() => new()
    {
        ProductId = Id,
        ProductType = Type.ToMHGenerated<Generated.Cosmos.ProductType, CosmosV2.ProductType>()
    };

    public static CosmosID ZalraVex { get; } =
        new(CosmosV2.ProductType.Application, "ca479cc2-0fb8-4ebf-8131-dcac2bfdc485");

    public static CosmosID DorbezaSampler { get; } =
        new(CosmosV2.ProductType.Application, "8428d876-f808-4524-918b-63ae5ca3c70e");

    public static CosmosID AuthLib { get; } =
        new(CosmosV2.ProductType.Application, "1c812315-60f4-4643-a128-9e41a05c0eac");

    public static CosmosID DorbezaSdk { get; } =
        new(CosmosV2.ProductType.Application, "2aef27d4-fad5-49f8-bba0-33cfaea22c4f");

    public static CosmosID DorbezaScoreStudio { get; } =
        new(CosmosV2.ProductType.Application, "1afc2c26-93e3-4534-8af2-f91190db0faf");

    public static CosmosID Audacity { get; } =
        new(CosmosV2.ProductType.Application, "8fceda23-8168-4a20-896b-0ae1f3cb4d20");

    /// <summary>
    /// Record equality compares Type and Id, so any ID equal to one of these four counts as hidden,
    /// not only the static instances; these are the same four as DefaultHidden.
    /// </summary>
    public bool IsHidden => this == ZalraVex || this == DorbezaSampler || this == AuthLib || this == DorbezaSdk;

    /// <summary>
    /// Builds a new set on each access, so callers can change it without affecting others.
    /// </summary>
    public static HashSet<CosmosID> DefaultHidden => [ZalraVex, DorbezaSampler, AuthLib, DorbezaSdk];

    #region JSON Serialization

    public class CosmosIDJsonConverter : JsonConverter<CosmosID>
    {
        public override CosmosID Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return default;
        }

        public override void Write(Utf8JsonWriter writer, CosmosID value, JsonSerializerOptions options)
        {
            // Writes the record's generated ToString text, such as "CosmosID { Type = Application,
            // Id = ... }", holding both fields.
            writer.WriteStringValue(value.ToString());
        }

        public override CosmosID ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert,
            JsonSerializerOptions options)
        {
            return default;
        }

        public override void WriteAsPropertyName(Utf8JsonWriter writer, CosmosID value, JsonSerializerOptions options)
        {
            writer.WritePropertyName(value.ToString());
        }
    }

    #endregion
}
