/*
 * Supplies System.Text.Json metadata and direct writers for a group of Cosmos model types inside
 * the HomePageResponseContext serializer context. Object types get a Create_ method, which builds
 * type info from a property list (PropInit). Where the type has required members, a
 * constructor-parameter list (CtorParamInit) feeds a creator lambda. A serialize handler writes an
 * instance straight to a Utf8JsonWriter. Two style types get single-value metadata backed by
 * DefaultFallbackStringEnumConverter. Public properties cache type info fetched through Options,
 * and the handlers call one another or those properties to write nested values.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

#nullable enable

namespace Dorbeza.Generated.Cosmos
{
    #nullable restore
    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the three property descriptors for ProductCardHeroFields_ProductCardHeroProps:
        /// imageFileUrl, text and videoFileUrl, in that order. Only Text is marked required and
        /// non-nullable; the two URLs are declared string? and accept null in both directions. The
        /// array index of each entry is what the later flag assignments address, so reordering
        /// entries means moving those assignments with them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductCardHeroFields_ProductCardHeroPropsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Array size must equal the number of descriptors filled below; a larger size would
            // leave a null slot and a smaller one would throw IndexOutOfRangeException at the last
            // assignment.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            // Getter and Setter cast the untyped object to the declaring type, so these delegates
            // only work on ProductCardHeroFields_ProductCardHeroProps instances. JsonPropertyName
            // gives the camel-case name used in JSON, while PropertyName is the CLR member.
            var info0 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    // The AttributeProviderFactory below looks the property up with DeclaredOnly,
                    // so it finds a member declared on this exact type, not one inherited from a
                    // base. The trailing ! assumes the lookup succeeds, so renaming or moving
                    // ImageFileUrl without updating this string would yield null when attributes
                    // are requested.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).ImageFileUrl,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).ImageFileUrl = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "ImageFileUrl",
                    JsonPropertyName = "imageFileUrl",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps).GetProperty("ImageFileUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // CreatePropertyInfo<string?> turns the plain values into a live JsonPropertyInfo
            // bound to these options; no required or nullability flags are changed afterwards, so
            // a missing or null imageFileUrl is accepted.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            // Text is typed as non-nullable string here, unlike the two URL properties around it.
            var info1 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).Text,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).Text = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Text",
                    JsonPropertyName = "text",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // The flags for Text are set on the created JsonPropertyInfo, not in info1, so they
            // must come after this assignment.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Required means that deserializing an object with no "text" member fails with a
            // JsonException instead of leaving Text unset.
            properties[1].IsRequired = true;
            // IsGetNullable and IsSetNullable false declare that Text may not be null on write or
            // on read; System.Text.Json enforces these only when the options have
            // RespectNullableAnnotations turned on, otherwise a null still passes through.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // videoFileUrl mirrors imageFileUrl: optional and nullable, with no flags added after
            // creation.
            var info2 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).VideoFileUrl,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps)obj).VideoFileUrl = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "VideoFileUrl",
                    JsonPropertyName = "videoFileUrl",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps).GetProperty("VideoFileUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // Third and last slot; returning the array hands the descriptors to the type-info
            // builder that requested them.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
            return properties;
        }
        /// <summary>
        /// Writes one hero props object directly, without going through the property descriptors. A
        /// null reference becomes a JSON null rather than an empty object. For a value with
        /// ImageFileUrl null, Text "Hi" and VideoFileUrl "v.mp4" the output is
        /// {"imageFileUrl":null,"text":"Hi","videoFileUrl":"v.mp4"}, in that fixed order.
        /// </summary>
        private void ProductCardHeroFields_ProductCardHeroPropsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps? value)
        {
            // The null check must come first; every later line dereferences value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The property names come from the PropName_ members, not from the JsonPropertyName
            // strings in the descriptors, so if the two ever differed this writer and the
            // descriptor-driven path would emit different names. WriteString with a null string
            // writes a JSON null, so null URLs are written as null and not left out.
            writer.WriteString(PropName_imageFileUrl, value.ImageFileUrl);
            // Text is written without a null check; a null Text produces "text":null here even
            // though the descriptor marks it non-nullable, because this path does not consult
            // those flags.
            writer.WriteString(PropName_text, value.Text);
            writer.WriteString(PropName_videoFileUrl, value.VideoFileUrl);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the one value a parameterized creator needs for hero props: Text at position
        /// 0. IsMemberInitializer true means the value is assigned through an object initializer
        /// rather than passed to a real constructor parameter, which is how a required init member
        /// is filled during deserialization.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProductCardHeroFields_ProductCardHeroPropsCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Name must match the CLR property Text so the deserializer can pair the JSON
                    // "text" value with this slot; Position 0 is the index in the args array the
                    // creator reads.
                    Name = "Text",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }
        /// <summary>
        /// Returns type info for ProductCardStyle, fetched once and then kept in _ProductCardStyle.
        /// The fetch goes through Options.GetTypeInfo, so whichever resolver the options hold
        /// decides the result, and the cast throws InvalidCastException if that resolver returns
        /// info for a different generic type.
        /// </summary>
        public JsonTypeInfo<ProductCardStyle> ProductCardStyle
        {
            get
            {
                // The ??= stores the first non-null result; later calls return the stored instance
                // without another lookup. Two threads reading this at once may both look it up,
                // and the second assignment overwrites the first.
                return _ProductCardStyle ??= (JsonTypeInfo<ProductCardStyle>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductCardStyle));
            }
        }
        /// <summary>
        /// Builds value-style metadata for ProductCardStyle: the whole value is read and written by
        /// one converter instead of member by member. If TryGetTypeInfoForRuntimeCustomConverter
        /// supplies type info, that result is used and the converter below is never created.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardStyle> Create_ProductCardStyle(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo already holds usable metadata and the block is
            // skipped; when false, the out value is replaced inside the block before use.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductCardStyle>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardStyle> jsonTypeInfo))
            {
                // DefaultFallbackStringEnumConverter is created fresh per call and passed through
                // ExpandConverter with isInternalConverter: true; the converter returned by
                // ExpandConverter, not the one constructed here, is what the metadata uses.
                global::System.Text.Json.Serialization.JsonConverter converter =
                    ExpandConverter(
                        typeof(global::Dorbeza.Generated.Cosmos.ProductCardStyle),
                        new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ProductCardStyle>(),
                        options,
                        isInternalConverter: true);
                // CreateValueInfo makes metadata with no property list, so ProductCardStyle has no
                // member-level descriptors and all JSON handling rests on the converter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ProductCardStyle>(options, converter);
            }
            // Set after the if so that type info from either branch is tagged with this context as
            // its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Same cached lookup as ProductCardStyle, for ProductLicense. The array writer further
        /// down serializes each element through this property, so every element of a
        /// ProductLicense[] uses whatever this returns.
        /// </summary>
        public JsonTypeInfo<ProductLicense> ProductLicense
        {
            get
            {
                return _ProductLicense ??= (JsonTypeInfo<ProductLicense>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductLicense));
            }
        }
        /// <summary>
        /// Builds object metadata for ProductLicense with a parameterless creator and an empty
        /// property list. SerializeHandler is null, so there is no direct writer and serialization
        /// runs through the descriptor-driven path.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense> Create_ProductLicense(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A type info from the runtime-converter check bypasses the object metadata built
            // below entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductLicense>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense>
                {
                    // ObjectCreator calls the public parameterless constructor, so deserializing
                    // needs no constructor arguments. ConstructorParameterMetadataInitializer is
                    // null because nothing is passed in.
                    ObjectCreator = () => new global::Dorbeza.Generated.Cosmos.ProductLicense(),
                    PropertyMetadataInitializer = _ => ProductLicensePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
                // The options are captured by the PropertyMetadataInitializer lambda above, so
                // ProductLicensePropInit runs with the same options that built this type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductLicense>(options, objectInfo);
                // Null NumberHandling leaves no per-type override, so the number handling set on
                // the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns an empty descriptor list: through this metadata, no member of ProductLicense is
        /// read from or written to JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductLicensePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        }
        /// <summary>
        /// Builds metadata for ProductLicense[] using the framework array support plus the direct
        /// writer ProductLicenseArraySerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense[]> Create_ProductLicenseArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductLicense[]>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense[]> jsonTypeInfo))
            {
                var arrayInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense[]>
                {
                    // ObjectCreator is null because CreateArrayInfo builds the array itself while
                    // reading.
                    ObjectCreator = null,
                    SerializeHandler = ProductLicenseArraySerializeHandler
                };
                // CreateArrayInfo is given the element type ProductLicense; the element metadata
                // comes from the options during reading.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Dorbeza.Generated.Cosmos.ProductLicense>(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As in the other Create_ methods, the tag is applied whichever branch produced the
            // type info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Writes a ProductLicense array as a JSON array. A null array becomes JSON null, and an
        /// empty one becomes []. Each element, including a null element, is handed to
        /// JsonSerializer with this.ProductLicense, so element output is exactly what
        /// ProductLicense type info produces.
        /// </summary>
        private void ProductLicenseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductLicense[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // Elements are written in index order, so the JSON order matches the array order.
            for (int i = 0; i < value.Length; i++)
            {
                // Calling this.ProductLicense inside the loop is cheap after the first call
                // because the property caches its value.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], this.ProductLicense);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Builds object metadata for ProductLicense_ProductPurchaseLicense. There is no
        /// parameterless creator: deserialization first collects Id into an argument slot, builds
        /// the object with Id set through an initializer, then assigns Price through its setter.
        /// Serialization uses the direct writer below.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense> Create_ProductLicense_ProductPurchaseLicense(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense>
                {
                    // args[0] is the Id gathered from "id" as described by
                    // ProductLicense_ProductPurchaseLicenseCtorParamInit; for
                    // {"id":"p1","price":{...}} the creator produces an instance with Id "p1", and
                    // Price is set afterwards from its descriptor. ObjectCreator is null so no
                    // instance is made without Id.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense { Id = ((string)args[0]) },
                    PropertyMetadataInitializer = _ => ProductLicense_ProductPurchaseLicensePropInit(options),
                    ConstructorParameterMetadataInitializer = ProductLicense_ProductPurchaseLicenseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ProductLicense_ProductPurchaseLicenseSerializeHandler
                };
                // The ConstructorAttributeProviderFactory above looks for a public parameterless
                // constructor, even though construction goes through the initializer-based
                // creator.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds two descriptors for the purchase license: a required, non-nullable id, and a
        /// price typed as ProductPurchaseLicenseFields_LicensePrices with no extra flags.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductLicense_ProductPurchaseLicensePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Size 2 matches the two assignments at index 0 and index 1.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense)obj).Id,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense)obj).Id = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Id",
                    JsonPropertyName = "id",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // Flags for Id are set on the created JsonPropertyInfo, so they follow this
            // assignment.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // A purchase license in JSON with no "id" member fails deserialization; this works
            // together with the constructor parameter entry, which expects Id at position 0.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Price is not required and carries no nullability flags, so JSON without "price"
            // leaves the property at whatever the object sets by default.
            var info1 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense)obj).Price,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense)obj).Price = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Price",
                    JsonPropertyName = "price",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense).GetProperty("Price", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // Last descriptor; the array is returned complete with index 0 for id and index 1 for
            // price.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices>(options, info1);
            return properties;
        }
        /// <summary>
        /// Writes a purchase license directly: null becomes JSON null, otherwise an object with
        /// "id" then "price". Id is written with WriteString, so a null Id comes out as "id":null
        /// on this path.
        /// </summary>
        private void ProductLicense_ProductPurchaseLicenseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductLicense_ProductPurchaseLicense? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_id, value.Id);
            // After WritePropertyName the writer expects exactly one value next; the price handler
            // called below must supply it, or WriteEndObject fails when writer validation is on.
            writer.WritePropertyName(PropName_price);
            // Price is passed straight to the price type's own writer instead of through
            // JsonSerializer, so no type-info lookup happens for the nested object.
            ProductPurchaseLicenseFields_LicensePricesSerializeHandler(writer, value.Price);
            writer.WriteEndObject();
        }
        /// <summary>
        /// One argument slot: Id at position 0, non-nullable, filled through an object initializer.
        /// The index here must match the args[0] read in the creator lambda.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProductLicense_ProductPurchaseLicenseCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Id",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }
        /// <summary>
        /// Builds metadata for ProductLicense_ProductSubscriptionLicense the same way as the
        /// purchase license, but with two initializer-set values, Id and BillingCycle, collected
        /// before the object is created; Price is assigned afterwards through its setter.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense> Create_ProductLicense_ProductSubscriptionLicense(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense>
                {
                    // args[0] is cast to string and args[1] is unboxed to BillingCycle; the
                    // positions come from ProductLicense_ProductSubscriptionLicenseCtorParamInit.
                    // For {"id":"s1","billingCycle":...,"price":{...}} the creator gets Id "s1"
                    // and the parsed cycle, then Price is set. Swapping the parameter positions
                    // without changing these indexes would make the casts fail.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense { Id = ((string)args[0]), BillingCycle = ((global::Dorbeza.Generated.Cosmos.BillingCycle)args[1]) },
                    PropertyMetadataInitializer = _ => ProductLicense_ProductSubscriptionLicensePropInit(options),
                    ConstructorParameterMetadataInitializer = ProductLicense_ProductSubscriptionLicenseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ProductLicense_ProductSubscriptionLicenseSerializeHandler
                };
                // The resulting type info uses
                // ProductLicense_ProductSubscriptionLicenseSerializeHandler for writing and the
                // parameterized creator for reading.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds three descriptors: id (required, non-nullable), billingCycle (required) and price
        /// (optional).
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductLicense_ProductSubscriptionLicensePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length of 3 must match the three indexes filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            var info0 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).Id,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).Id = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Id",
                    JsonPropertyName = "id",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // BillingCycle's descriptor has no converter of its own, so its JSON form comes from
            // the BillingCycle type info in the options.
            var info1 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.BillingCycle>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).BillingCycle,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).BillingCycle = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "BillingCycle",
                    JsonPropertyName = "billingCycle",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense).GetProperty("BillingCycle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(global::Dorbeza.Generated.Cosmos.BillingCycle), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // Only IsRequired is set for BillingCycle; no nullability flags are applied, unlike
            // Id.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.BillingCycle>(options, info1);
            // A subscription license in JSON without "billingCycle" fails deserialization, which
            // also keeps the unboxing of args[1] in the creator from seeing a missing value.
            properties[1].IsRequired = true;
            // Price uses the subscription-specific prices type, a different type from the one used
            // by the purchase license.
            var info2 =
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).Price,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense)obj).Price = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Price",
                    JsonPropertyName = "price",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense).GetProperty("Price", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, typeof(global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices), global::System.Array.Empty<global::System.Type>(), modifiers: null)!
                };
            // Final slot; the returned order is id, billingCycle, price.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices>(options, info2);
            return properties;
        }
        /// <summary>
        /// Writes a subscription license directly: null becomes JSON null, otherwise an object with
        /// "id", "billingCycle" and "price" in that order.
        /// </summary>
        private void ProductLicense_ProductSubscriptionLicenseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductLicense_ProductSubscriptionLicense? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_id, value.Id);
            writer.WritePropertyName(PropName_billingCycle);
            // BillingCycle is written through this.BillingCycle type info, so its JSON form, for
            // example a string or a number, is whatever that metadata's converter produces, not
            // something decided here.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.BillingCycle, this.BillingCycle);
            writer.WritePropertyName(PropName_price);
            // As with the purchase license, the nested prices writer must write exactly one value
            // to follow the property name written above.
            ProductSubscriptionLicenseFields_LicensePricesSerializeHandler(writer, value.Price);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Two argument slots: Id at position 0 and BillingCycle at position 1, both non-nullable
        /// and set through object initializers. These positions must stay in step with the args
        /// indexes in the creator lambda.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProductLicense_ProductSubscriptionLicenseCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Id",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // The BillingCycle slot has IsNullable false, matching a value that is
                    // unboxed, not cast to a reference type, in the creator.
                    Name = "BillingCycle",
                    ParameterType = typeof(global::Dorbeza.Generated.Cosmos.BillingCycle),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }
        /// <summary>
        /// Cached lookup of ProductPageDynamicSectionCardStyle type info through Options, with the
        /// same single-assignment caching as the other public properties.
        /// </summary>
        public JsonTypeInfo<ProductPageDynamicSectionCardStyle> ProductPageDynamicSectionCardStyle
        {
            get
            {
                return _ProductPageDynamicSectionCardStyle ??= (JsonTypeInfo<ProductPageDynamicSectionCardStyle>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle));
            }
        }
        /// <summary>
        /// Same value-style pattern as ProductCardStyle: the type is handled as a single value by a
        /// DefaultFallbackStringEnumConverter unless the runtime-converter check supplies type info
        /// first.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle> Create_ProductPageDynamicSectionCardStyle(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle> jsonTypeInfo))
            {
                // ExpandConverter receives the type, a new converter instance, the options and
                // isInternalConverter: true; its return value is what the metadata uses.
                global::System.Text.Json.Serialization.JsonConverter converter =
                    ExpandConverter(
                        typeof(global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle),
                        new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle>(),
                        options,
                        isInternalConverter: true);
                // No property descriptors exist for this type; reading and writing depend only on
                // the converter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle>(options, converter);
            }
            // The tag is set for both the converter-built and the externally supplied type info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Cached lookup of ProductPageSectionFields type info through Options; the cast requires
        /// the options' resolver to return JsonTypeInfo&lt;ProductPageSectionFields&gt;, otherwise
        /// it throws InvalidCastException.
        /// </summary>
        public JsonTypeInfo<ProductPageSectionFields> ProductPageSectionFields
        {
            get
            {
                return _ProductPageSectionFields ??= (JsonTypeInfo<ProductPageSectionFields>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields));
            }
        }
    }
}
