/*
 * Describes two product-card shapes, an element-pack card and a hero card, to System.Text.Json so
 * they can be read and written without reflection-based discovery. Each card has five properties:
 * its own props object followed by the shared CoverImageUrl, IconImageUrl, Title and Product. For
 * each shape, a property initializer, a constructor-parameter initializer and a serialize handler
 * must list those five members in the same order, because deserialization fills an args array by
 * position and writing follows the handler's fixed sequence. Create_ methods put these pieces into
 * a JsonTypeInfo, unless the options already supply a converter for the type.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Runtime.CompilerServices;

namespace Dorbeza.Generated.Cosmos;

/// <inheritdoc />
public partial class HomePageResponseContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the element-pack card's property metadata in wire order. Index 0 is the card's own
    /// ElementPackProps and indexes 1 to 4 are the shared card fields. The order must match
    /// ProductCardFields_ProductCardElementPackCtorParamInit positions. Otherwise a value read for
    /// one member would be handed to another when the object is created.
    /// </summary>
    private static JsonPropertyInfo[] ProductCardFields_ProductCardElementPackPropInit(JsonSerializerOptions options)
    {
        // The size is fixed at five, one slot per serialized member. Adding a member to the card
        // means growing this array, adding a constructor parameter entry and adding a write in the
        // serialize handler.
        var properties = new JsonPropertyInfo[5];
        // DeclaringType is the element-pack card itself here. The four shared entries below name
        // ProductCardFields instead, so their getters and setters cast to that type.
        var info0 = new JsonPropertyInfoValues<Dorbeza.Generated.Cosmos.ProductCardElementPackFields_ProductCardElementPackProps>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack)obj).ElementPackProps,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack)obj).ElementPackProps = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "ElementPackProps",
        JsonPropertyName = "elementPackProps",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack).GetProperty("ElementPackProps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardElementPackFields_ProductCardElementPackProps), global::System.Array.Empty<global::System.Type>(), null ),
        };
        // CreatePropertyInfo binds the descriptor to these options. The flags set on the result
        // afterwards override what the descriptor alone would give.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marks the member as required, so reading a JSON object that lacks "elementPackProps"
        // raises a JsonException instead of leaving the property unset. All five entries here are
        // marked the same way.
        properties[0].IsRequired = true;
        // Declares the getter and setter as non-nullable. When the options ask for nullable
        // annotations to be respected, a null read from or written to this member is rejected
        // rather than passed through.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // CoverImageUrl belongs to ProductCardFields, so the cast in Getter and Setter targets
        // that type rather than the element-pack card. The AttributeProviderFactory looks the
        // property up by name, as a public instance property of type string, only when attribute
        // metadata is actually requested.
        var info1 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).CoverImageUrl,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).CoverImageUrl = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "CoverImageUrl",
        JsonPropertyName = "coverImageUrl",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("CoverImageUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        var info2 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).IconImageUrl,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).IconImageUrl = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "IconImageUrl",
        JsonPropertyName = "iconImageUrl",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("IconImageUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        var info3 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Title,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Title = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "Title",
        JsonPropertyName = "title",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        // Product is a nested object, not a string. Its converter is left null, so its own type
        // metadata in this context decides how it is read.
        var info4 = new JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Product,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Product = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "Product",
        JsonPropertyName = "product",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("Product", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        // The array is returned as built. Its index order is the order JSON properties are written
        // and matched.
        return properties;
    }

    /// <summary>
    /// Writes an element-pack card directly with the writer, bypassing per-property metadata.
    /// Properties come out in a fixed order: elementPackProps, coverImageUrl, iconImageUrl, title,
    /// product.
    /// </summary>
    private void ProductCardFields_ProductCardElementPackSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack? value)
    {
        // A null card becomes a JSON null literal and no object braces are opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every property write below must sit between this start and the matching WriteEndObject.
        // Returning early after this point would leave the writer in an unbalanced state.
        writer.WriteStartObject();
        writer.WritePropertyName(PropName_elementPackProps);
        // The nested props object is written by calling its handler directly on the same writer,
        // after the property name has already been emitted.
        ProductCardElementPackFields_ProductCardElementPackPropsSerializeHandler(writer, value.ElementPackProps);
        // The PropName_ values are pre-encoded property names shared by both card handlers, so
        // "coverImageUrl" is not re-escaped on every write.
        writer.WriteString(PropName_coverImageUrl, value.CoverImageUrl);
        writer.WriteString(PropName_iconImageUrl, value.IconImageUrl);
        writer.WriteString(PropName_title, value.Title);
        writer.WritePropertyName(PropName_product);
        // Product is written through JsonSerializer with the context's type metadata for that
        // type, instead of an inlined handler. Whatever converter that metadata carries therefore
        // applies here too.
        JsonSerializer.Serialize(writer, value.Product, ProductCardBaseFields_Product);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the five values gathered during deserialization before the card is built. Position
    /// is the index into the args array handed to the object creator. IsMemberInitializer means
    /// each value is assigned through an object initializer after a parameterless constructor,
    /// rather than passed as a constructor argument.
    /// </summary>
    private static JsonParameterInfoValues[] ProductCardFields_ProductCardElementPackCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // This Name matches the PropertyName "ElementPackProps" in the property metadata,
            // which is how a read JSON value is routed to args[0].
            Name = "ElementPackProps",
            ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardElementPackFields_ProductCardElementPackProps),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CoverImageUrl",
            ParameterType = typeof(global::System.String),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "IconImageUrl",
            ParameterType = typeof(global::System.String),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Title",
            ParameterType = typeof(global::System.String),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Product",
            ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Produces the type metadata for the hero card. It reuses a runtime converter when the options
    /// register one; otherwise it assembles object metadata from the hero property initializer, the
    /// constructor-parameter initializer and the serialize handler below.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero> Create_ProductCardFields_ProductCardHero(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If a custom converter for the hero card is present in the options at runtime, it yields
        // type info built around that converter. The object-metadata branch below is then skipped
        // entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero>(options, out JsonTypeInfo<Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero> jsonTypeInfo))
        {
            // ObjectCreator is null, so deserialization always goes through
            // ObjectWithParameterizedConstructorCreator. That creator casts args[0] through
            // args[4] into HeroProps, CoverImageUrl, IconImageUrl, Title and Product. For example,
            // reading
            // {"heroProps":{"text":"x"},"coverImageUrl":"a","iconImageUrl":"b","title":"c","product":{...}}
            // fills args in that order and yields a card with Title "c".
            var objectInfo = new JsonObjectInfoValues<Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero() { HeroProps = (global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)args[0], CoverImageUrl = (global::System.String)args[1], IconImageUrl = (global::System.String)args[2], Title = (global::System.String)args[3], Product = (global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)args[4] },
                PropertyMetadataInitializer = _ => ProductCardFields_ProductCardHeroPropInit(options),
                ConstructorParameterMetadataInitializer = ProductCardFields_ProductCardHeroCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, global::System.Array.Empty<global::System.Type>(), null ),
                SerializeHandler = ProductCardFields_ProductCardHeroSerializeHandler
            };

            // The property and parameter initializers are passed as delegates, so the five-element
            // property array is built when metadata is first needed rather than right here.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // No special number handling applies to the card's members; none of them is numeric.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set in both branches, so the returned type info always records this context as its
        // source, including when a runtime converter supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Mirrors the element-pack initializer, with HeroProps at index 0 in place of
    /// ElementPackProps. Indexes 1 to 4 repeat the same four shared-field descriptors. Each entry
    /// is built anew here rather than shared with the other card.
    /// </summary>
    private static JsonPropertyInfo[] ProductCardFields_ProductCardHeroPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[5];
        // The only hero-specific entry. Its getter and setter cast to
        // ProductCardFields_ProductCardHero, while the four that follow cast to ProductCardFields.
        var info0 = new JsonPropertyInfoValues<Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero)obj).HeroProps,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero)obj).HeroProps = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "HeroProps",
        JsonPropertyName = "heroProps",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero).GetProperty("HeroProps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps), global::System.Array.Empty<global::System.Type>(), null ),
        };
        // Required and non-nullable, so a hero card arriving without "heroProps", or with it set
        // to null under nullable-annotation checking, fails to deserialize.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // CoverImageUrl, IconImageUrl and Title share one shape: a required, non-nullable string
        // keyed by its camel-case JSON name.
        var info1 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).CoverImageUrl,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).CoverImageUrl = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "CoverImageUrl",
        JsonPropertyName = "coverImageUrl",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("CoverImageUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        var info2 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).IconImageUrl,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).IconImageUrl = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "IconImageUrl",
        JsonPropertyName = "iconImageUrl",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("IconImageUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        var info3 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Title,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Title = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "Title",
        JsonPropertyName = "title",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        // As in the element-pack card, Product is the last member. Its value is read and written
        // through the context's metadata for ProductCardBaseFields_Product.
        var info4 = new JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Dorbeza.Generated.Cosmos.ProductCardFields),
            Converter = null,
            Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Product,
            Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardFields)obj).Product = value!,
            IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
            NumberHandling = default,
        PropertyName = "Product",
        JsonPropertyName = "product",
            AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields).GetProperty("Product", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product), global::System.Array.Empty<global::System.Type>(), null ),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        // Index order here is 0 heroProps, 1 coverImageUrl, 2 iconImageUrl, 3 title, 4 product. It
        // agrees with the creator's args indexes in Create_ProductCardFields_ProductCardHero.
        return properties;
    }

    /// <summary>
    /// Used as the SerializeHandler in Create_ProductCardFields_ProductCardHero. It writes the hero
    /// card in the same fixed order as its property metadata, with a null card becoming a JSON
    /// null.
    /// </summary>
    private void ProductCardFields_ProductCardHeroSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_heroProps);
        // The hero props object is written by its own handler, which is also registered as the
        // SerializeHandler in Create_ProductCardHeroFields_ProductCardHeroProps.
        ProductCardHeroFields_ProductCardHeroPropsSerializeHandler(writer, value.HeroProps);
        writer.WriteString(PropName_coverImageUrl, value.CoverImageUrl);
        writer.WriteString(PropName_iconImageUrl, value.IconImageUrl);
        writer.WriteString(PropName_title, value.Title);
        writer.WritePropertyName(PropName_product);
        // Shares the same Product path as the element-pack handler, so both card shapes emit an
        // identical "product" value for the same Product.
        JsonSerializer.Serialize(writer, value.Product, ProductCardBaseFields_Product);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter list for the hero card. Positions 0 to 4 must stay aligned with the args casts in
    /// the creator lambda, or a value would be cast to the wrong type when the card is built.
    /// </summary>
    private static JsonParameterInfoValues[] ProductCardFields_ProductCardHeroCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // Marked non-nullable like the property metadata, so HeroProps has no allowed null in
            // either the property or the parameter description.
            Name = "HeroProps",
            ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CoverImageUrl",
            ParameterType = typeof(global::System.String),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "IconImageUrl",
            ParameterType = typeof(global::System.String),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Title",
            ParameterType = typeof(global::System.String),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Product",
            ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Metadata for the hero props object, which carries a single Text string. It follows the same
    /// pattern as the card: reuse a runtime converter if present, otherwise build object info with
    /// a parameterized creator.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps> Create_ProductCardHeroFields_ProductCardHeroProps(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The runtime-converter check comes first here too, so a converter registered in the
        // options takes over reading and writing of hero props.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps>(options, out JsonTypeInfo<Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps> jsonTypeInfo))
        {
            // The creator reads only args[0] and assigns it to Text, so the constructor-parameter
            // list for this type has exactly one entry, at position 0.
            var objectInfo = new JsonObjectInfoValues<Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps() { Text = (global::System.String)args[0] },
                PropertyMetadataInitializer = _ => ProductCardHeroFields_ProductCardHeroPropsPropInit(options),
                ConstructorParameterMetadataInitializer = ProductCardHeroFields_ProductCardHeroPropsCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance  , null, global::System.Array.Empty<global::System.Type>(), null ),
                SerializeHandler = ProductCardHeroFields_ProductCardHeroPropsSerializeHandler
            };

            // Property and parameter metadata for Text are supplied lazily through
            // ProductCardHeroFields_ProductCardHeroPropsPropInit and
            // ProductCardHeroFields_ProductCardHeroPropsCtorParamInit.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // As in the card factory, the originating resolver is recorded on every path before the
        // type info is returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
