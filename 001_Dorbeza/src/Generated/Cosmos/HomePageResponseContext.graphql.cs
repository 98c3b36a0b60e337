/*
 * Supplies System.Text.Json metadata for plugin asset records and product card records, so they
 * can be read and written without reflection-based discovery. For each type, a Create_ method
 * either adopts a converter registered in the options or builds fresh metadata. That metadata is
 * assembled from property descriptors built by a PropInit method and, where objects need
 * constructor-time values, from a CtorParamInit list whose positions must match the indices that
 * the creator lambda reads. PluginAssetInfo also has hand-written write handlers, which the array
 * handler reuses for each element. Every created info is stamped with this context as its
 * originating resolver.
 */
namespace Dorbeza.Generated.Cosmos;

using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models;
using Dorbeza.Models.GraphQL;

public partial class HomePageResponseContext : JsonSerializerContext, IJsonTypeInfoResolver {
    /// <summary>
    /// Builds the three property descriptors for PluginAssetInfo. The array slots are filled by
    /// index, so the length 3 must stay equal to the number of descriptors assigned below. Only
    /// assetType is marked required; packageFileSize and version may be absent from the JSON.
    /// </summary>
    private static JsonPropertyInfo[] PluginAssetInfoPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        // The getter and setter are static lambdas that cast the untyped object, so no reflection
        // runs per access. The attribute provider looks the property up by reflection only when
        // something asks for its attributes.
        var info0 = new JsonPropertyInfoValues<PluginAssetType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::PluginAssetInfo),
            Converter = null,
            Getter = static obj => ((global::PluginAssetInfo)obj).AssetType,
            Setter = static (obj, value) => ((global::PluginAssetInfo)obj).AssetType = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"AssetType",
            JsonPropertyName = @"assetType",
            AttributeProviderFactory = static () => typeof(global::PluginAssetInfo).GetProperty("AssetType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(PluginAssetType), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<PluginAssetType>(options, info0);
        // A required property makes deserialization throw a JsonException when the incoming object
        // has no assetType member.
        properties[0].IsRequired = true;

        // The nullable double is not required, so a payload without packageFileSize leaves the
        // property null instead of failing.
        var info1 = new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::PluginAssetInfo),
            Converter = null,
            Getter = static obj => ((global::PluginAssetInfo)obj).PackageFileSize,
            Setter = static (obj, value) => ((global::PluginAssetInfo)obj).PackageFileSize = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"PackageFileSize",
            JsonPropertyName = @"packageFileSize",
            AttributeProviderFactory = static () => typeof(global::PluginAssetInfo).GetProperty("PackageFileSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);

        // Unlike Id on the product record, version gets no nullability flags, so a JSON null is
        // accepted and stored as null.
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::PluginAssetInfo),
            Converter = null,
            Getter = static obj => ((global::PluginAssetInfo)obj).Version,
            Setter = static (obj, value) => ((global::PluginAssetInfo)obj).Version = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"Version",
            JsonPropertyName = @"version",
            AttributeProviderFactory = static () => typeof(global::PluginAssetInfo).GetProperty("Version", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        return properties;
    }

    /// <summary>
    /// Write path for one PluginAssetInfo. A null instance becomes a JSON null literal. Otherwise
    /// it writes an object with the keys in the fixed order assetType, packageFileSize, version.
    /// Each key is written even when its value is null, so a null size comes out as
    /// "packageFileSize": null rather than being omitted.
    /// </summary>
    private void PluginAssetInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginAssetInfo value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_assetType);
        // The enum goes through the PluginAssetType type info so it uses the same converter that
        // Create_PluginAssetType installs, keeping read and write formats in step.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.AssetType, PluginAssetType);
        writer.WritePropertyName(PropName_packageFileSize);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.PackageFileSize, NullableDouble);
        // WriteString emits the JSON null literal when Version is null, so the object keeps all
        // three keys.
        writer.WriteString(PropName_version, value.Version);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Declares AssetType as the sole initializer argument, at position 0 and non-nullable. The
    /// deserializer collects it into that argument slot before the object exists, and the remaining
    /// properties are applied afterwards through their setters.
    /// </summary>
    private static JsonParameterInfoValues[] PluginAssetInfoCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "AssetType",
            ParameterType = typeof(PluginAssetType),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Array metadata for PluginAssetInfo[]. If the options already carry a converter for this
    /// array type, that converter is used as is. Otherwise the library's array handling builds the
    /// array on read, which is why ObjectCreator is null, and the custom handler below serves
    /// writes.
    /// </summary>
    private JsonTypeInfo<PluginAssetInfo[]> Create_PluginAssetInfoArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginAssetInfo[]>(options, out JsonTypeInfo<PluginAssetInfo[]>? jsonTypeInfo))
        {
            var collectionInfo = new JsonCollectionInfoValues<PluginAssetInfo[]>
            {
                ObjectCreator = null,
                SerializeHandler = PluginAssetInfoArraySerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<PluginAssetInfo>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both branches, so even a converter-backed info reports this context as its
        // source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a null array as a JSON null. Otherwise it wraps the elements in brackets, and an
    /// empty array yields [].
    /// </summary>
    private void PluginAssetInfoArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginAssetInfo[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            // Delegates to the single-item handler, so a null element inside the array is written
            // as null instead of throwing.
            PluginAssetInfoSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <see cref="global::PluginAssetType"/>.
    /// </summary>
    public JsonTypeInfo<PluginAssetType> PluginAssetType => _PluginAssetType ??= (JsonTypeInfo<PluginAssetType>)Options.GetTypeInfo(typeof(global::PluginAssetType));

    /// <summary>
    /// Value metadata for the PluginAssetType enum. It uses DefaultFallbackStringEnumConverter,
    /// passed through ExpandConverter, unless the options supply their own converter for this type.
    /// </summary>
    private JsonTypeInfo<PluginAssetType> Create_PluginAssetType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginAssetType>(options, out JsonTypeInfo<PluginAssetType>? jsonTypeInfo))
        {
            var converter = ExpandConverter(typeof(PluginAssetType), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<PluginAssetType>(), options, true);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<PluginAssetType>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JsonTypeInfo for <see cref="global::ProductCardBaseFields_Product"/>.
    /// </summary>
    public JsonTypeInfo<ProductCardBaseFields_Product> ProductCardBaseFields_Product => _ProductCardBaseFields_Product ??= (JsonTypeInfo<ProductCardBaseFields_Product>)Options.GetTypeInfo(typeof(global::ProductCardBaseFields_Product));

    /// <summary>
    /// Object metadata for ProductCardBaseFields_Product. Objects are created through the
    /// parameterized creator: the deserializer first fills an argument array for Id, ProductType
    /// and Partner in the positions given by the CtorParamInit list, then runs the initializer,
    /// then applies Subtitle and Licenses through their setters. With SerializeHandler set to null
    /// there is no fast write path, so writes are driven by the property descriptors.
    /// </summary>
    private JsonTypeInfo<ProductCardBaseFields_Product> Create_ProductCardBaseFields_Product(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ProductCardBaseFields_Product>(options, out JsonTypeInfo<ProductCardBaseFields_Product>? jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ProductCardBaseFields_Product>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ProductCardBaseFields_Product
                    {
                        Id = (string)args[0],
                        ProductType = (ProductType)args[1],
                        Partner = (PartnerInfo)args[2],
                    },
                PropertyMetadataInitializer = _ => ProductCardBaseFields_ProductPropInit(options),
                ConstructorParameterMetadataInitializer = ProductCardBaseFields_ProductCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ProductCardBaseFields_Product>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds five descriptors. Id, ProductType and Partner are required. Id and Partner are also
    /// marked non-nullable on both get and set, while Subtitle and Licenses are optional and carry
    /// no nullability rules.
    /// </summary>
    private static JsonPropertyInfo[] ProductCardBaseFields_ProductPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Id,
            Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Id = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"Id",
            JsonPropertyName = @"id",
            AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // A missing id fails deserialization. The two nullable flags make a null id rejected on
        // read and on write when the options enforce nullable annotations.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<ProductType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((global::ProductCardBaseFields_Product)obj).ProductType,
            Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).ProductType = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"ProductType",
            JsonPropertyName = @"productType",
            AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(ProductType), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<ProductType>(options, info1);
        properties[1].IsRequired = true;

        var info2 = new JsonPropertyInfoValues<PartnerInfo>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Partner,
            Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Partner = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"Partner",
            JsonPropertyName = @"partner",
            AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(PartnerInfo), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<PartnerInfo>(options, info2);
        // Partner follows the same rules as Id: it must be present and, under enforced nullable
        // annotations, must not be null.
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Subtitle,
            Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Subtitle = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"Subtitle",
            JsonPropertyName = @"subtitle",
            AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

        // Licenses is an optional array. An absent member leaves it null, and element handling
        // comes from the ProductLicense[] metadata resolved through the options.
        var info4 = new JsonPropertyInfoValues<ProductLicense[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Licenses,
            Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Licenses = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = @"Licenses",
            JsonPropertyName = @"licenses",
            AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, typeof(ProductLicense[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<ProductLicense[]>(options, info4);

        return properties;
    }

    /// <summary>
    /// Positions here must match the args indices in the creator lambda. For example, Partner at
    /// position 2 is what args[2] is cast to PartnerInfo from, so reordering either side would cast
    /// a value into the wrong member. Subtitle and Licenses are not listed because they are set
    /// after construction.
    /// </summary>
    private static JsonParameterInfoValues[] ProductCardBaseFields_ProductCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ProductType",
            ParameterType = typeof(ProductType),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Partner",
            ParameterType = typeof(PartnerInfo),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Object metadata for the application variant of the product card. Its creator reads four
    /// arguments, with AppAssets first, so Id, ProductType and Partner shift to indices 1 to 3
    /// compared with the base product. The parameter list for this type must therefore put
    /// AppAssets at position 0. Unlike the base product, it supplies a SerializeHandler, so writes
    /// can use that handler instead of walking the property descriptors.
    /// </summary>
    private JsonTypeInfo<ProductCardBaseFields_Product_ProductApplication> Create_ProductCardBaseFields_Product_ProductApplication(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ProductCardBaseFields_Product_ProductApplication>(options, out JsonTypeInfo<ProductCardBaseFields_Product_ProductApplication>? jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ProductCardBaseFields_Product_ProductApplication>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ProductCardBaseFields_Product_ProductApplication
                    {
                        AppAssets = (ApplicationAssetInfo[])args[0],
                        Id = (string)args[1],
                        ProductType = (ProductType)args[2],
                        Partner = (PartnerInfo)args[3],
                    },
                PropertyMetadataInitializer = _ => ProductCardBaseFields_Product_ProductApplicationPropInit(options),
                ConstructorParameterMetadataInitializer = ProductCardBaseFields_Product_ProductApplicationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductApplication).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ProductCardBaseFields_Product_ProductApplicationSerializeHandler,
            };

            // NumberHandling is reset to default, so numbers in this type are not read from or
            // written as strings unless a property sets its own handling.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ProductCardBaseFields_Product_ProductApplication>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
