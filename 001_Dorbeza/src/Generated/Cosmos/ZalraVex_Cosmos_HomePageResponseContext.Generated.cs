/*
 * Describes two product card shapes to System.Text.Json so they can be read and written through
 * fixed delegates, without finding their members at run time. Each shape gets three pieces. A
 * property initializer lists all seven JSON members with getters, setters and required or non-null
 * flags. A parameter initializer lists the required members that must be collected before an
 * instance can exist. A serialize handler writes the object straight to a Utf8JsonWriter.
 * Create_ProductCardBaseFields_Product_ProductElementPack joins these pieces into one
 * JsonTypeInfo, and the property list is built only when the serializer first asks for it. All
 * handlers share the PropName_ fields, the nested handlers and the ProductType type info held
 * elsewhere in this partial context.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

public partial class HomePageResponseContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <remarks>
    /// Gets the <see cref="System.Text.Json.Serialization.Metadata.JsonPropertyInfo"/> instances for <see cref="ProductCardBaseFields_Product_ProductApplication"/>.
    /// </remarks> 
    private static JsonPropertyInfo[] ProductCardBaseFields_Product_ProductApplicationPropInit(JsonSerializerOptions options)
    {
        // The list has seven slots. The two members declared on the application type come first,
        // then the five shared members whose getters cast to ProductCardBaseFields_Product. The
        // index order here is the order in which the serializer sees the members.
        var properties = new JsonPropertyInfo[7];

        // Getter and Setter are static lambdas that cast the boxed object, so the instance handed
        // to them must be a ProductCardBaseFields_Product_ProductApplication. The value! in the
        // setter only quiets nullable warnings and performs no run-time check. The
        // AttributeProviderFactory reflection lookup runs only if something asks for this
        // property's attributes.
        var info0 = new JsonPropertyInfoValues<ApplicationAssetInfo[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product_ProductApplication),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product_ProductApplication)obj).AppAssets,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product_ProductApplication)obj).AppAssets = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AppAssets",
            JsonPropertyName = "appAssets",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product_ProductApplication).GetProperty("AppAssets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ApplicationAssetInfo[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // CreatePropertyInfo binds the descriptor to the options passed in, so the returned array
        // belongs to that one options instance.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ApplicationAssetInfo[]>(options, info0);
        // Because the member is required, reading an object that lacks "appAssets" throws a
        // JsonException instead of leaving the property unset.
        properties[0].IsRequired = true;
        // The get and set nullability flags mark the member as never null. The serializer enforces
        // this when the options ask for nullable annotations to be respected.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // WinProps carries no required or nullability flags. If "winProps" is missing, the
        // property keeps whatever value the instance had after creation, and a JSON null is
        // accepted.
        var info1 = new JsonPropertyInfoValues<WinAppProps>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product_ProductApplication),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product_ProductApplication)obj).WinProps,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product_ProductApplication)obj).WinProps = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "WinProps",
            JsonPropertyName = "winProps",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product_ProductApplication).GetProperty("WinProps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(WinAppProps), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<WinAppProps>(options, info1);

        // From here on, DeclaringType and the casts use ProductCardBaseFields_Product. These five
        // descriptors match the ones built for the element pack further down; only the list that
        // owns them differs.
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Id,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Id = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        // Id gets the same required and non-null treatment as AppAssets, so a missing "id" makes
        // the whole read fail.
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // The shape matches the other descriptors, but the next lines treat ProductType
        // differently from the other required members.
        var info3 = new JsonPropertyInfoValues<ProductType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).ProductType,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).ProductType = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ProductType",
            JsonPropertyName = "productType",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ProductType), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<ProductType>(options, info3);
        // ProductType is required, but its get and set nullability flags are left as
        // CreatePropertyInfo set them, unlike the other required members.
        properties[3].IsRequired = true;

        var info4 = new JsonPropertyInfoValues<PartnerInfo>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Partner,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Partner = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Partner",
            JsonPropertyName = "partner",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(PartnerInfo), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Partner is required and non-null. All four required members here (AppAssets, Id,
        // ProductType, Partner) also appear, in the same order, in the parameter list below.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<PartnerInfo>(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // Subtitle is optional: it is not required and has no parameter entry, so when it is
        // present it is assigned through its Setter after the object already exists.
        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Subtitle,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Subtitle = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Subtitle",
            JsonPropertyName = "subtitle",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

        // Licenses is also optional and, like Subtitle, is set only through its Setter once the
        // instance has been created.
        var info6 = new JsonPropertyInfoValues<ProductLicense[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Licenses,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Licenses = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Licenses",
            JsonPropertyName = "licenses",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ProductLicense[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<ProductLicense[]>(options, info6);

        // The caller receives the array in slot order. This order matches the order in which the
        // serialize handler below writes the members.
        return properties;
    }

    /// <summary>
    /// This fast writer emits the seven members in a fixed order and checks no ignore conditions,
    /// so every member is written even when its value is null. For example, an instance whose
    /// Subtitle is null produces "subtitle":null in the output.
    /// </summary>
    private void ProductCardBaseFields_Product_ProductApplicationSerializeHandler(Utf8JsonWriter writer, ProductCardBaseFields_Product_ProductApplication? value)
    {
        // A null object becomes the JSON literal null rather than an empty object, so callers can
        // pass nullable references straight in.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Property names come from the PropName_ fields, which every handler in this context
        // shares whenever it writes the same JSON name.
        writer.WriteStartObject();

        // Nested values are written by calling the matching handler directly instead of going back
        // through JsonSerializer, which keeps the whole object graph on the handler path.
        writer.WritePropertyName(PropName_appAssets);
        ApplicationAssetInfoArraySerializeHandler(writer, value.AppAssets);

        writer.WritePropertyName(PropName_winProps);
        WinAppPropsSerializeHandler(writer, value.WinProps);

        // Strings are written inline with WriteString, and a null string is written as JSON null.
        writer.WriteString(PropName_id, value.Id);

        // ProductType has no dedicated handler here. Its value goes through JsonSerializer using
        // the context's ProductType type info, which decides how the value is written.
        writer.WritePropertyName(PropName_productType);
        JsonSerializer.Serialize(writer, value.ProductType, this.ProductType);

        // Partner is written by its own handler. That handler gets the same writer, so it writes
        // at the current depth inside this object.
        writer.WritePropertyName(PropName_partner);
        PartnerInfoSerializeHandler(writer, value.Partner);

        // Subtitle is written inline just like Id, although it is optional when reading.
        writer.WriteString(PropName_subtitle, value.Subtitle);

        writer.WritePropertyName(PropName_licenses);
        ProductLicenseArraySerializeHandler(writer, value.Licenses);

        // This closes the object opened by WriteStartObject. If a nested handler throws first, the
        // writer is left inside an unfinished object.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the values the parameterized creator needs, in args order. IsMemberInitializer true
    /// means each entry is an init member set in an object initializer, not a real constructor
    /// argument. Position must match the index at which the creator reads args, or values land in
    /// the wrong member.
    /// </summary>
    private static JsonParameterInfoValues[] ProductCardBaseFields_Product_ProductApplicationCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // Name must equal the PropertyName in the property list, so the deserializer can route
            // the "appAssets" JSON value into slot 0 of args.
            Name = "AppAssets",
            ParameterType = typeof(ApplicationAssetInfo[]),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ProductType",
            ParameterType = typeof(ProductType),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Partner",
            ParameterType = typeof(PartnerInfo),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <remarks>
    /// Creates <see cref="JsonTypeInfo{T}"/> used by contextual infrastructure for type <see cref="ProductCardBaseFields_Product_ProductElementPack"/>.
    /// </remarks> 
    private JsonTypeInfo<ProductCardBaseFields_Product_ProductElementPack> Create_ProductCardBaseFields_Product_ProductElementPack(JsonSerializerOptions options)
    {
        // If the options hold a converter for this type added at run time, that converter's type
        // info is returned and none of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ProductCardBaseFields_Product_ProductElementPack>(options, out JsonTypeInfo<ProductCardBaseFields_Product_ProductElementPack> jsonTypeInfo))
        {
            // ObjectCreator is null, so no empty instance can be created first. The serializer
            // reads the JSON, fills args from the five parameter entries, calls
            // ObjectWithParameterizedConstructorCreator, and only then applies the setters for
            // Subtitle and Licenses. For example, args[2] holds the "id" value and is cast to
            // string for Id. PropertyMetadataInitializer is a lambda that captures options, so
            // PropInit runs only on first use.
            var objectInfo = new JsonObjectInfoValues<ProductCardBaseFields_Product_ProductElementPack>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ProductCardBaseFields_Product_ProductElementPack { Previews = (ProductCardBaseFields_Product_ProductElementPack_ProductPreview[])args[0], LatestVersion = (string)args[1], Id = (string)args[2], ProductType = (ProductType)args[3], Partner = (PartnerInfo)args[4] },
                PropertyMetadataInitializer = _ => ProductCardBaseFields_Product_ProductElementPackPropInit(options),
                ConstructorParameterMetadataInitializer = ProductCardBaseFields_Product_ProductElementPackCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(ProductCardBaseFields_Product_ProductElementPack).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ProductCardBaseFields_Product_ProductElementPackSerializeHandler,
            };

            // CreateObjectInfo turns the gathered values into typed metadata bound to these
            // options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ProductCardBaseFields_Product_ProductElementPack>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // This runs on both branches, so even type info that comes from a run-time converter
        // records this context as the resolver it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <remarks>
    /// Gets the <see cref="System.Text.Json.Serialization.Metadata.JsonPropertyInfo"/> instances for <see cref="ProductCardBaseFields_Product_ProductElementPack"/>.
    /// </remarks> 
    private static JsonPropertyInfo[] ProductCardBaseFields_Product_ProductElementPackPropInit(JsonSerializerOptions options)
    {
        // Uses the same seven-slot layout as the application list, but Previews and LatestVersion
        // take the first two slots. Here five of the seven members are required.
        var properties = new JsonPropertyInfo[7];

        // Previews is required and non-null, so a missing "previews" array makes the read throw.
        var info0 = new JsonPropertyInfoValues<ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product_ProductElementPack),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product_ProductElementPack)obj).Previews,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product_ProductElementPack)obj).Previews = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Previews",
            JsonPropertyName = "previews",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product_ProductElementPack).GetProperty("Previews", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // LatestVersion sits at the index WinProps holds in the application list. Unlike WinProps,
        // it is required and non-null.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product_ProductElementPack),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product_ProductElementPack)obj).LatestVersion,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product_ProductElementPack)obj).LatestVersion = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LatestVersion",
            JsonPropertyName = "latestVersion",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product_ProductElementPack).GetProperty("LatestVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // Slots 2 to 6 repeat the shared member descriptors exactly. A change to any shared member
        // has to be made in both property lists and in both serialize handlers to keep them in
        // step.
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Id,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Id = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new JsonPropertyInfoValues<ProductType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).ProductType,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).ProductType = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ProductType",
            JsonPropertyName = "productType",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ProductType), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // As in the application list, ProductType is required and its nullability flags are left
        // as created.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<ProductType>(options, info3);
        properties[3].IsRequired = true;

        var info4 = new JsonPropertyInfoValues<PartnerInfo>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Partner,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Partner = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Partner",
            JsonPropertyName = "partner",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(PartnerInfo), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<PartnerInfo>(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // Subtitle remains optional here, with no parameter entry, and is assigned through its
        // Setter.
        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Subtitle,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Subtitle = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Subtitle",
            JsonPropertyName = "subtitle",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

        // Licenses remains optional and is also set after creation.
        var info6 = new JsonPropertyInfoValues<ProductLicense[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ProductCardBaseFields_Product),
            Converter = null,
            Getter = static obj => ((ProductCardBaseFields_Product)obj).Licenses,
            Setter = static (obj, value) => ((ProductCardBaseFields_Product)obj).Licenses = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Licenses",
            JsonPropertyName = "licenses",
            AttributeProviderFactory = static () => typeof(ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ProductLicense[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<ProductLicense[]>(options, info6);

        // The caller receives the seven descriptors in slot order. This order matches the order
        // the element pack handler writes them.
        return properties;
    }

    /// <summary>
    /// Handles null and member order the same way as the application handler. The difference is
    /// that previews and latestVersion take the place of appAssets and winProps.
    /// </summary>
    private void ProductCardBaseFields_Product_ProductElementPackSerializeHandler(Utf8JsonWriter writer, ProductCardBaseFields_Product_ProductElementPack? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();

            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(PropName_previews);

        // The preview array goes to its own array handler, which writes the elements of the array
        // in turn.
        ProductCardBaseFields_Product_ProductElementPack_ProductPreviewArraySerializeHandler(writer, value.Previews);

        // LatestVersion is written inline as a string, with no nested handler call.
        writer.WriteString(PropName_latestVersion, value.LatestVersion);

        writer.WriteString(PropName_id, value.Id);

        writer.WritePropertyName(PropName_productType);
        // Uses the same ProductType type info as the application handler, so both types write
        // ProductType the same way.
        JsonSerializer.Serialize(writer, value.ProductType, this.ProductType);

        writer.WritePropertyName(PropName_partner);
        PartnerInfoSerializeHandler(writer, value.Partner);

        writer.WriteString(PropName_subtitle, value.Subtitle);

        writer.WritePropertyName(PropName_licenses);

        ProductLicenseArraySerializeHandler(writer, value.Licenses);

        // Closes the object. After this the writer is back at the depth where the handler was
        // called.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Five entries, one for each required member, in the same order the creator reads args:
    /// Previews 0, LatestVersion 1, Id 2, ProductType 3, Partner 4.
    /// </summary>
    private static JsonParameterInfoValues[] ProductCardBaseFields_Product_ProductElementPackCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // ParameterType must match the cast the creator applies to the same args slot. If they
            // differ, building the instance fails with an invalid cast.
            Name = "Previews",
            ParameterType = typeof(ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "LatestVersion",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ProductType",
            ParameterType = typeof(ProductType),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Partner",
            ParameterType = typeof(PartnerInfo),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
}
