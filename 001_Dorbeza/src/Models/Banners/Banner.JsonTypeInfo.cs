/*
 * Supplies System.Text.Json with ready-made serialization contracts for a banner query result
 * wrapped in a GraphQL-style response. It also covers the banner, text-part, error, location and
 * extension types inside that response, and the primitives they use. A serializer asks the context
 * for a type through the explicit IJsonTypeInfoResolver.GetTypeInfo, which matches the type
 * exactly and calls the matching Create_ method. Each Create_ method first lets a converter
 * registered on the options take over, and otherwise builds object, array, dictionary or value
 * metadata. Writing can go through per-type handlers that call one another directly in a fixed key
 * order, while reading binds JSON values through constructor-parameter lists because the
 * properties cannot be assigned after construction.
 */
#nullable enable

namespace Dorbeza.Models.Banners
{
    /// <summary>
    /// Provides a <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> instance that can be configured using the provided <see cref="global::System.Text.Json.JsonSerializerOptions"/>.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.Banners.BannerRoot))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.Banners.Banner))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.Banners.BannerTextPart))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.47515")]
    public class BannerJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the contract for bool, the type of IsPersistant and of the ignored HasCta and
        /// HasErrors members. Every Create_ method in this class follows the same shape. A
        /// converter found on the options wins and becomes a plain value contract; failing that,
        /// the library's built-in converter is used; either way the result is stamped with this
        /// context as its origin. A new instance is built on each call, so reuse depends on the
        /// options keeping what the resolver returns.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            // This check must come before the built-in branch: if a caller has added a converter
            // for bool to the options, that converter replaces the default bool handling for every
            // contract that resolves bool through these options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            // Marks this context as the resolver the contract came from. The contract belongs to
            // the options passed in, which need not be this context's own Options.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for the BannerPosition contract behind the public property below. It stays
        /// null until first read, then holds whatever Options.GetTypeInfo returned. The ??= is not
        /// locked, so two threads reading at once may both ask the options, and the last assignment
        /// is the one kept.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerPosition>? _BannerPosition;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerPosition> BannerPosition
            => _BannerPosition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerPosition>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.BannerPosition));
        /// <summary>
        /// Builds the BannerPosition contract, which BannerSerializeHandler uses through the
        /// BannerPosition property when it writes the position key. Unless the options carry a
        /// converter that claims the type, values go through
        /// DefaultFallbackStringEnumConverter&lt;BannerPosition&gt;. That converter is fixed here
        /// rather than looked up, so changing enum handling means changing it or registering
        /// another converter on the options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerPosition> Create_BannerPosition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.BannerPosition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerPosition> jsonTypeInfo))
            {
                // validateCanConvert is true because this converter was not chosen by asking
                // CanConvert. If it reports that it cannot handle BannerPosition, an
                // InvalidOperationException naming both types is thrown when the contract is
                // created, not at the first write. If it is a JsonConverterFactory,
                // ExpandConverter replaces it with the converter the factory creates.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.BannerPosition), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.BannerPosition>(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.BannerPosition>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache as _BannerPosition, here for BannerType; BannerSerializeHandler reads it
        /// when writing the type key.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerType>? _BannerType;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerType> BannerType
            => _BannerType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerType>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.BannerType));
        /// <summary>
        /// Mirror of Create_BannerPosition for BannerType. A runtime converter from the options is
        /// tried first; otherwise DefaultFallbackStringEnumConverter&lt;BannerType&gt; is used,
        /// checked with CanConvert and expanded if it is a factory.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerType> Create_BannerType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.BannerType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BannerType> jsonTypeInfo))
            {
                // The converter instance is created per call, so each options instance that
                // resolves BannerType gets its own converter object.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.BannerType), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.BannerType>(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.BannerType>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the object contract for Banner. No parameterless creator is given, so reading
        /// collects the JSON values for the thirteen constructor parameters first and then calls
        /// the constructor once. Writing can use BannerSerializeHandler. The property list and the
        /// parameter list are both supplied as callbacks (BannerPropInit and BannerCtorParamInit)
        /// that the library invokes when it configures the contract.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.Banner> Create_Banner(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.Banners.Banner>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.Banner> jsonTypeInfo))
            {
                // The creator lambda receives an object?[] whose slots follow the Position values
                // in BannerCtorParamInit: 0 Id, 1 Name, 2 Type, 3 Position, 4 IsPersistant, 5 and
                // 6 the title and description parts, 7 to 9 image, background colour and
                // call-to-action text, 10 CtaUrl, 11 and 12 the two dates. Each slot is cast or
                // unboxed to its declared type. The order here, the Position numbers and Banner's
                // constructor signature must therefore change together. The attribute-provider
                // lambda finds that same constructor by its exact parameter types.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.Banners.Banner> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.Banners.Banner((string)args[0]!, (string)args[1]!, (global::Dorbeza.Generated.Cosmos.BannerType)args[2]!, (global::Dorbeza.Generated.Cosmos.BannerPosition)args[3]!, (bool)args[4]!, (global::Dorbeza.Models.Banners.BannerTextPart[])args[5]!, (global::Dorbeza.Models.Banners.BannerTextPart[])args[6]!, (string)args[7]!, (string)args[8]!, (string)args[9]!, (global::System.Uri)args[10]!, (global::System.DateTime?)args[11], (global::System.DateTime?)args[12]),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => BannerPropInit(options),
                    ConstructorParameterMetadataInitializer = BannerCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(string), typeof(string), typeof(global::Dorbeza.Generated.Cosmos.BannerType), typeof(global::Dorbeza.Generated.Cosmos.BannerPosition), typeof(bool), typeof(global::Dorbeza.Models.Banners.BannerTextPart[]), typeof(global::Dorbeza.Models.Banners.BannerTextPart[]), typeof(string), typeof(string), typeof(string), typeof(global::System.Uri), typeof(global::System.DateTime?), typeof(global::System.DateTime?)], null),
                    SerializeHandler = BannerSerializeHandler
                };

                // Creates the contract from the values above. Because ObjectCreator is null and a
                // parameterized creator is given, the deserializer must bind through the
                // constructor.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.Banners.Banner>(options, objectInfo);
                // Null leaves number handling to the options' own NumberHandling setting instead
                // of overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes Banner's members for the library: for each one a getter, the CLR name, the
        /// JSON key and the member type. The array holds fifteen entries in declaration order. The
        /// first thirteen line up by name with the constructor parameters, and the last two are
        /// members that JSON never sees. The options argument is the one captured by Create_Banner,
        /// so the property contracts belong to the same options as the object contract.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BannerPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Fifteen slots: thirteen serialized members plus HasCta and BackgroundBrush, which
            // are listed only so their ignore rule is recorded. Adding a member to Banner means
            // growing this count and filling the new index, otherwise that slot stays null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Every serialized Banner member repeats this shape: a public, non-virtual
                // property, a static getter cast from object, and no custom converter. Its setter
                // always throws InvalidOperationException because the properties are init-only.
                // Values therefore reach a Banner only through the constructor, whose parameters
                // are matched to these properties by name. The JSON key comes from
                // JsonPropertyName, here id.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Turns the values into a JsonPropertyInfo<string> tied to the same options, through
            // which the string handling for this member is resolved.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Id is marked not nullable for both reading and writing; Name, BannerRoot.Banner,
            // BannerTextPart.Text and GraphQLError.Message get the same flags. These flags take
            // effect only when the options turn on RespectNullableAnnotations. In that case a null
            // id in JSON, or a Banner whose Id is null on output, makes the serializer throw
            // instead of passing null through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Type is an enum, so during metadata-based reading and writing its value goes through
            // the BannerType contract, which carries the converter chosen in Create_BannerType.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.BannerType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).Type,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = "type",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Generated.Cosmos.BannerType), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.BannerType>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.BannerPosition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).Position,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Position",
                JsonPropertyName = "position",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("Position", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Generated.Cosmos.BannerPosition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.BannerPosition>(options, info3);

            // The CLR property is IsPersistant while the JSON key is isPersistent, and only the
            // JSON key appears on the wire. Renaming the property keeps the format, but changing
            // JsonPropertyName changes the key that readers of the JSON see. The constructor
            // parameter, also named IsPersistant, binds by the CLR name.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).IsPersistant,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsPersistant",
                JsonPropertyName = "isPersistent",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("IsPersistant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            // BannerTitle is an array of BannerTextPart, so it uses the array contract from
            // Create_BannerTextPartArray. The matching constructor parameter is nullable, so a
            // null bannerTitle, or a missing one, leaves the property null rather than empty.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.Banners.BannerTextPart[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).BannerTitle,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BannerTitle",
                JsonPropertyName = "bannerTitle",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("BannerTitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.Banners.BannerTextPart[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.Banners.BannerTextPart[]>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.Banners.BannerTextPart[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).BannerDescription,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BannerDescription",
                JsonPropertyName = "bannerDescription",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("BannerDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.Banners.BannerTextPart[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.Banners.BannerTextPart[]>(options, info6);

            // ImageSource is another member whose key differs from the CLR name: it travels as
            // imageSrc.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).ImageSource,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageSource",
                JsonPropertyName = "imageSrc",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("ImageSource", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).BackgroundColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BackgroundColor",
                JsonPropertyName = "backgroundColor",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("BackgroundColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).CtaText,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CtaText",
                JsonPropertyName = "ctaText",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("CtaText", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);

            // CtaUrl is typed System.Uri, so it goes through the Uri contract and its built-in
            // converter rather than the string one.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).CtaUrl,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CtaUrl",
                JsonPropertyName = "ctaUrl",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("CtaUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.Uri), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Uri>(options, info10);

            // StartDate, and EndDate below, are DateTime? and use the NullableDateTime contract,
            // which wraps the plain DateTime converter so that a JSON null maps to no value.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).StartDate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartDate",
                JsonPropertyName = "startDate",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("StartDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.DateTime?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.Banner)obj).EndDate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndDate",
                JsonPropertyName = "endDate",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("EndDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.DateTime?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info12);

            // HasCta has no getter, no setter and IgnoreCondition.Always, so it is never written
            // or read. The entry exists only so its ignore rule and attribute lookup are known.
            // Its JsonPropertyName is null because no key is ever produced for it, and
            // BannerSerializeHandler leaves it out as well.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasCta",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("HasCta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info13);

            // BackgroundBrush is a Microsoft.UI.Xaml Brush and is ignored the same way. The brush
            // type therefore never has to be serializable, and no brush value appears in the JSON.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Microsoft.UI.Xaml.Media.Brush>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.Banner),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BackgroundBrush",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.Banner).GetProperty("BackgroundBrush", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Microsoft.UI.Xaml.Media.Brush), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Microsoft.UI.Xaml.Media.Brush>(options, info14);
            // Only the getter side is flagged non-nullable for BackgroundBrush, matching a member
            // that is read on the type but never assigned through this metadata.
            properties[14].IsGetNullable = false;

            // The returned order matches the write order in BannerSerializeHandler, so
            // metadata-based and handler-based output list the keys identically.
            return properties;
        }
        /// <summary>
        /// Writes a Banner straight to the writer without walking the property metadata. Keys come
        /// out in a fixed order: id, name, type, position, isPersistent, bannerTitle,
        /// bannerDescription, imageSrc, backgroundColor, ctaText, ctaUrl, startDate, endDate.
        /// Text-part arrays go through BannerTextPartArraySerializeHandler directly. Enums, the Uri
        /// and the dates go through the cached type-info properties so that their converters apply.
        /// BannerRootSerializeHandler calls this method for the banners_getActiveBanner value.
        /// </summary>
        private void BannerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.Banners.Banner? value)
        {
            // A null Banner becomes a JSON null instead of an empty object;
            // BannerRootSerializeHandler relies on this when its Banner is null.
            if (value is null)
            {
                // The early return skips the start and end object calls, so a null value is never
                // wrapped in braces.
                writer.WriteNullValue();
                return;
            }

            // Every WriteStartObject here is paired with the WriteEndObject at the end of the
            // method. Returning between them would leave the writer inside an unclosed object.
            writer.WriteStartObject();
            // Strings use WriteString with pre-encoded keys. A null string is written as JSON
            // null, so a Banner whose Name is null produces "name":null rather than omitting the
            // key.
            writer.WriteString(PropName_id, value.Id);
            writer.WriteString(PropName_name, value.Name);
            // Members that need a converter are written in two steps: the key first, then
            // JsonSerializer.Serialize with the BannerType contract writes only the value. Without
            // WritePropertyName the writer would be asked for a value with no key inside an object
            // and would throw.
            writer.WritePropertyName(PropName_type);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, BannerType);
            writer.WritePropertyName(PropName_position);
            // Position follows the same key-then-value pattern through the BannerPosition
            // contract, so a converter registered on the options for BannerPosition is honoured
            // here.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Position, BannerPosition);
            // The flag is written directly as true or false; no bool converter from the options is
            // consulted on this path.
            writer.WriteBoolean(PropName_isPersistent, value.IsPersistant);
            writer.WritePropertyName(PropName_bannerTitle);
            // Title and description are written by the array handler, so a null array becomes null
            // and a zero-length one becomes [].
            BannerTextPartArraySerializeHandler(writer, value.BannerTitle);
            writer.WritePropertyName(PropName_bannerDescription);
            BannerTextPartArraySerializeHandler(writer, value.BannerDescription);
            // imageSrc, backgroundColor and ctaText are plain strings, each written as null when
            // unset.
            writer.WriteString(PropName_imageSrc, value.ImageSource);
            writer.WriteString(PropName_backgroundColor, value.BackgroundColor);
            writer.WriteString(PropName_ctaText, value.CtaText);
            writer.WritePropertyName(PropName_ctaUrl);
            // CtaUrl goes through the Uri contract, and a null Uri comes out as JSON null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CtaUrl, Uri);
            writer.WritePropertyName(PropName_startDate);
            // Dates go through NullableDateTime: a DateTime value becomes an ISO 8601 string, and
            // a DateTime? without a value becomes null. StartDate and EndDate share that one
            // contract.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StartDate, NullableDateTime);
            writer.WritePropertyName(PropName_endDate);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.EndDate, NullableDateTime);
            // Closes the object. HasCta and BackgroundBrush are never written, matching their
            // ignore rule in BannerPropInit.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists Banner's constructor parameters for deserialization. Each Name must match a
        /// property in BannerPropInit, so that the value read under that property's JSON key lands
        /// in the right slot. Position gives the index into the object?[] passed to the creator in
        /// Create_Banner. No parameter has a default value, so an absent key yields the type's
        /// default: null for strings, arrays, Uri and dates, false for IsPersistant and zero for
        /// the enums. When the options enable RespectRequiredConstructorParameters, an absent key
        /// throws instead.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BannerCtorParamInit() => [
            new() {
                // Id, Name, Type, Position and IsPersistant are marked not nullable. With
                // RespectNullableAnnotations on, a JSON null for id or name is rejected while
                // reading. The parts arrays, texts, Uri and dates from position 5 onward accept
                // null.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "Type",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.BannerType),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "Position",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.BannerPosition),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "IsPersistant",
                ParameterType = typeof(bool),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "BannerTitle",
                ParameterType = typeof(global::Dorbeza.Models.Banners.BannerTextPart[]),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "BannerDescription",
                ParameterType = typeof(global::Dorbeza.Models.Banners.BannerTextPart[]),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "ImageSource",
                ParameterType = typeof(string),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "BackgroundColor",
                ParameterType = typeof(string),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "CtaText",
                ParameterType = typeof(string),
                Position = 9,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "CtaUrl",
                ParameterType = typeof(global::System.Uri),
                Position = 10,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "StartDate",
                ParameterType = typeof(global::System.DateTime?),
                Position = 11,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "EndDate",
                ParameterType = typeof(global::System.DateTime?),
                Position = 12,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            }];

        /// <summary>
        /// Builds the contract for BannerRoot, the object under the response's data key. Its
        /// one-argument constructor takes the Banner, so reading fills args[0] from the
        /// banners_getActiveBanner key and then constructs. Writing can use
        /// BannerRootSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerRoot> Create_BannerRoot(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.Banners.BannerRoot>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerRoot> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.Banners.BannerRoot> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.Banners.BannerRoot((global::Dorbeza.Models.Banners.Banner)args[0]!),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => BannerRootPropInit(options),
                    ConstructorParameterMetadataInitializer = BannerRootCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.BannerRoot).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(global::Dorbeza.Models.Banners.Banner)], null),
                    SerializeHandler = BannerRootSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.Banners.BannerRoot>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The single property, Banner, maps to the JSON key banners_getActiveBanner. That key
        /// shares nothing with the CLR name, so only JsonPropertyName ties the wire format to the
        /// property.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BannerRootPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.Banners.Banner>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.BannerRoot),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.BannerRoot)obj).Banner,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Banner",
                JsonPropertyName = "banners_getActiveBanner",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.BannerRoot).GetProperty("Banner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.Banners.Banner), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.Banners.Banner>(options, info0);
            // Banner is flagged non-nullable on both sides, which matters only under
            // RespectNullableAnnotations. Then a null data.banners_getActiveBanner fails instead
            // of producing a BannerRoot with a null Banner.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Writes {"banners_getActiveBanner": …}, handing the inner value to
        /// BannerSerializeHandler; a null root is written as null.
        /// GraphQLResponseBannerRootSerializeHandler calls this method for the data key.
        /// </summary>
        private void BannerRootSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.Banners.BannerRoot? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_banners_getActiveBanner);
            // A null Banner inside a non-null root is written as "banners_getActiveBanner":null by
            // BannerSerializeHandler's own null check.
            BannerSerializeHandler(writer, value.Banner);
            writer.WriteEndObject();
        }

        /// <summary>
        /// One parameter at position 0, matched by name to the Banner property. It is not nullable
        /// and has no default, so a missing key passes null unless the options enforce required
        /// parameters or nullable annotations.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BannerRootCtorParamInit() => [
            new() {
                Name = "Banner",
                ParameterType = typeof(global::Dorbeza.Models.Banners.Banner),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }];

        /// <summary>
        /// Builds the BannerTextPart contract: a two-argument constructor (Color, Text) used for
        /// reading, and BannerTextPartSerializeHandler for writing. Text parts appear only inside
        /// the title and description arrays of a Banner.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerTextPart> Create_BannerTextPart(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.Banners.BannerTextPart>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerTextPart> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.Banners.BannerTextPart> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.Banners.BannerTextPart((string)args[0]!, (string)args[1]!),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => BannerTextPartPropInit(options),
                    ConstructorParameterMetadataInitializer = BannerTextPartCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.BannerTextPart).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(string), typeof(string)], null),
                    SerializeHandler = BannerTextPartSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.Banners.BannerTextPart>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Two properties in constructor order, color then text, both strings read and written
        /// through the string contract.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BannerTextPartPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.BannerTextPart),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.BannerTextPart)obj).Color,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = "color",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.BannerTextPart).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Color carries no non-null flags, so null is accepted on both sides; Text, set up
            // below, is marked non-nullable.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.Banners.BannerTextPart),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.Banners.BannerTextPart)obj).Text,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.Banners.BannerTextPart).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Writes a text part as {"color":…,"text":…}. For Color "red" and Text "Sale" the output
        /// is {"color":"red","text":"Sale"}. With Color null it is {"color":null,"text":"Sale"},
        /// because WriteString emits null for a null string.
        /// </summary>
        private void BannerTextPartSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.Banners.BannerTextPart? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_color, value.Color);
            writer.WriteString(PropName_text, value.Text);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Color at position 0 is nullable and Text at position 1 is not. Neither has a default,
        /// and the creator in Create_BannerTextPart reads both slots of its args array by index.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BannerTextPartCtorParamInit() => [
            new() {
                Name = "Color",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }];

        /// <summary>
        /// Builds the contract for BannerTextPart[]. ObjectCreator is null because the library
        /// assembles arrays itself from the elements it reads. Elements are read through the
        /// BannerTextPart contract, and writing can use BannerTextPartArraySerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerTextPart[]> Create_BannerTextPartArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.Banners.BannerTextPart[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.Banners.BannerTextPart[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Dorbeza.Models.Banners.BannerTextPart[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = BannerTextPartArraySerializeHandler
                };

                // CreateArrayInfo takes the element type as its type argument, not the array type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Dorbeza.Models.Banners.BannerTextPart>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes an array of text parts element by element, calling BannerTextPartSerializeHandler
        /// for each. A two-element array whose second slot is null becomes
        /// [{"color":…,"text":…},null]. A null array is written as null and a zero-length array as
        /// [].
        /// </summary>
        private void BannerTextPartArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.Banners.BannerTextPart[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            // The index loop visits elements in array order, so the JSON order matches the array
            // order.
            for (int i = 0; i < value.Length; i++)
            {
                BannerTextPartSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds the GraphQLError contract. Only Message lacks a default; Locations, Path and
        /// Extensions default to null, so an error object with just a message key still constructs.
        /// Path and Extensions are JsonElement?, so their JSON is kept as raw elements rather than
        /// mapped to fixed types.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError> Create_GraphQLError(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLError>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.GraphQL.GraphQLError((string)args[0]!, (global::Dorbeza.Models.GraphQL.GraphQLLocation[]?)args[1], (global::System.Text.Json.JsonElement?)args[2], (global::System.Text.Json.JsonElement?)args[3]),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => GraphQLErrorPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLErrorCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(string), typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]), typeof(global::System.Text.Json.JsonElement?), typeof(global::System.Text.Json.JsonElement?)], null),
                    SerializeHandler = GraphQLErrorSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLError>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Four properties in declaration order: message, locations, path and extensions.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLErrorPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Message,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "message",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Message is the one error member flagged non-nullable, for both reading and writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Locations,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Locations",
                JsonPropertyName = "locations",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Locations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>(options, info1);

            // Path is held as JsonElement?, so any JSON shape under path, such as an array mixing
            // field names and indices, is kept as it is. A JSON null or a missing key leaves it
            // without a value.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Path,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Path",
                JsonPropertyName = "path",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.Text.Json.JsonElement?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Extensions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = "extensions",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Extensions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.Text.Json.JsonElement?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement?>(options, info3);

            return properties;
        }
        /// <summary>
        /// Writes an error in the order message, locations, path, extensions. Every key is written
        /// even when empty, so an error with only a message comes out as
        /// {"message":"m","locations":null,"path":null,"extensions":null}.
        /// </summary>
        private void GraphQLErrorSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_message, value.Message);
            writer.WritePropertyName(PropName_locations);
            // Locations go through the location array handler directly, which writes null for a
            // null array.
            GraphQLLocationArraySerializeHandler(writer, value.Locations);
            writer.WritePropertyName(PropName_path);
            // Path and Extensions go through NullableJsonElement, which writes the stored element
            // back verbatim, or null when there is no value.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Path, NullableJsonElement);
            writer.WritePropertyName(PropName_extensions);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Extensions, NullableJsonElement);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Message has no default and is not nullable. The other three have HasDefaultValue true
        /// with DefaultValue null. When their keys are missing, the creator receives null in slots
        /// 1 to 3, even when required constructor parameters are enforced.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLErrorCtorParamInit() => [
            new() {
                Name = "Message",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "Locations",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "Path",
                ParameterType = typeof(global::System.Text.Json.JsonElement?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "Extensions",
                ParameterType = typeof(global::System.Text.Json.JsonElement?),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            }];

        /// <summary>
        /// Builds the contract for GraphQLError[], the type of the response's errors key.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]> Create_GraphQLErrorArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLError[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = GraphQLErrorArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Dorbeza.Models.GraphQL.GraphQLError>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each error through GraphQLErrorSerializeHandler between [ and ]; a null array
        /// becomes null and a zero-length one [].
        /// </summary>
        private void GraphQLErrorArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                GraphQLErrorSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds the GraphQLLocation contract from its (Line, Column) constructor. Both values are
        /// int, read through the Int32 contract and unboxed from args by the creator.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> Create_GraphQLLocation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.GraphQL.GraphQLLocation((int)args[0]!, (int)args[1]!),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => GraphQLLocationPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLLocationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(int), typeof(int)], null),
                    SerializeHandler = GraphQLLocationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Two int properties, line then column. No non-null flags are set because an int cannot be
        /// null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLLocationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLLocation)obj).Line,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Line",
                JsonPropertyName = "line",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Line", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLLocation)obj).Column,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Column",
                JsonPropertyName = "column",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Column", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            return properties;
        }
        private void GraphQLLocationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_line, value.Line);
            writer.WriteNumber(PropName_column, value.Column);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Neither parameter has a default. A location missing its column key therefore constructs
        /// with Column 0, unless required parameters are enforced by the options.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLLocationCtorParamInit() => [
            new() {
                Name = "Line",
                ParameterType = typeof(int),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new() {
                Name = "Column",
                ParameterType = typeof(int),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }];

        /// <summary>
        /// Builds the contract for GraphQLLocation[], the type of an error's locations key.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> Create_GraphQLLocationArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = GraphQLLocationArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Same loop as the other array handlers: null stays null, otherwise each element goes
        /// through GraphQLLocationSerializeHandler inside [ and ].
        /// </summary>
        private void GraphQLLocationArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                GraphQLLocationSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazy cache for the contract of the whole response type. That type is listed first among
        /// the JsonSerializable attributes, and the property below exposes it for passing to
        /// JsonSerializer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>>? _GraphQLResponseBannerRoot;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>> GraphQLResponseBannerRoot
            => _GraphQLResponseBannerRoot ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>));
        /// <summary>
        /// Builds the contract for GraphQLResponse&lt;BannerRoot&gt;, whose constructor arguments
        /// data, errors and extensions fill args 0 to 2. Data is cast with the null-forgiving
        /// operator, but its parameter is nullable, so a response with errors and no data still
        /// constructs with Data null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>> Create_GraphQLResponseBannerRoot(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static ( object?[] args) => new global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>((global::Dorbeza.Models.Banners.BannerRoot)args[0]!, (global::Dorbeza.Models.GraphQL.GraphQLError[]?)args[1], (global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions?)args[2]),
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => GraphQLResponseBannerRootPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLResponseBannerRootCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [typeof(global::Dorbeza.Models.Banners.BannerRoot), typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]), typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions)], null),
                    SerializeHandler = GraphQLResponseBannerRootSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Four entries: data, errors and extensions are serialized; HasErrors is listed only to
        /// record that it is ignored.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLResponseBannerRootPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.Banners.BannerRoot>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>)obj).Data,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>).GetProperty("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.Banners.BannerRoot), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.Banners.BannerRoot>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>)obj).Errors,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Errors",
                JsonPropertyName = "errors",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>).GetProperty("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>)obj).Extensions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = "extensions",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>).GetProperty("Extensions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>(options, info2);

            // HasErrors is ignored in both directions and has no getter or setter, so a response
            // never writes or reads a hasErrors key.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasErrors",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>).GetProperty("HasErrors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            return properties;
        }
        /// <summary>
        /// Writes {"data":…,"errors":…,"extensions":…} in that order, chaining into
        /// BannerRootSerializeHandler and GraphQLErrorArraySerializeHandler. All three keys are
        /// always present, so a response with data and no errors writes "errors":null.
        /// </summary>
        private void GraphQLResponseBannerRootSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_data);
            BannerRootSerializeHandler(writer, value.Data);
            writer.WritePropertyName(PropName_errors);
            GraphQLErrorArraySerializeHandler(writer, value.Errors);
            writer.WritePropertyName(PropName_extensions);
            // Extensions goes through the GraphQLResponseExtensions contract. That contract has no
            // write handler, so it is written from its property metadata, and its ExtensionData
            // entries come out as the keys of the extensions object.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Extensions, GraphQLResponseExtensions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// All three parameters are nullable with no default; a missing key gives null in its slot
        /// of the creator's args.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLResponseBannerRootCtorParamInit() => [
            new() {
                Name = "Data",
                ParameterType = typeof(global::Dorbeza.Models.Banners.BannerRoot),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "Errors",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new() {
                Name = "Extensions",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            }];

        /// <summary>
        /// Lazy cache for the extensions contract, read by
        /// GraphQLResponseBannerRootSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>? _GraphQLResponseExtensions;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> GraphQLResponseExtensions
            => _GraphQLResponseExtensions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions));
        /// <summary>
        /// Builds the contract for GraphQLResponseExtensions, the only object here with a
        /// parameterless creator: the library creates an empty instance and then fills it.
        /// SerializeHandler is null, so writing always goes through the property metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> Create_GraphQLResponseExtensions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => GraphQLResponseExtensionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, [], null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLResponseExtensionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // ExtensionData is flagged IsExtensionData. Every key inside extensions that matches
            // no other property is stored in this Dictionary<string, JsonElement>, and since this
            // is the only property listed, that means every key. The entries are written back as
            // keys of the object itself. With no setter, reading adds entries to the dictionary
            // that the getter returns.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions)obj).ExtensionData,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = null,
                PropertyName = "ExtensionData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions).GetProperty("ExtensionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, info0);

            return properties;
        }

        /// <summary>
        /// Builds the Dictionary&lt;string, JsonElement&gt; contract used for the extension data.
        /// ObjectCreator makes an empty dictionary whenever the library has to create one.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> Create_DictionaryStringJsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>(),
                    SerializeHandler = DictionaryStringJsonElementSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>, string, global::System.Text.Json.JsonElement>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each entry as a key followed by its JsonElement. An entry with key cost and a
        /// number element 12 comes out as {"cost":12}. Keys follow the dictionary's enumeration
        /// order, and the writer escapes them.
        /// </summary>
        private void DictionaryStringJsonElementSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each value goes through the JsonElement contract, so a converter registered for
            // JsonElement on the options also applies to extension values.
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Text.Json.JsonElement> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                global::System.Text.Json.JsonSerializer.Serialize(writer, entry.Value, JsonElement);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Plain DateTime contract with the built-in converter. No member here is a bare DateTime;
        /// the nullable contract below wraps a DateTime converter taken from the options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for DateTime?, shared by the startDate and endDate writes in
        /// BannerSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>? _NullableDateTime;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime
            => _NullableDateTime ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>));
        /// <summary>
        /// Builds DateTime? by wrapping the DateTime converter that the options provide. A DateTime
        /// converter added to the options therefore also changes how StartDate and EndDate are
        /// handled.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> jsonTypeInfo))
            {
                // The nullable converter maps JSON null to a DateTime? without a value, and other
                // tokens to the wrapped converter.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for the JsonElement contract, used by the dictionary handler for each
        /// extension value.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement>? _JsonElement;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement
            => _JsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement));
        /// <summary>
        /// JsonElement is handled by the built-in converter, which copies any JSON value into an
        /// element and writes it back unchanged.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> Create_JsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Text.Json.JsonElement>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.JsonElementConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for JsonElement?, shared by an error's path and extensions.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Text.Json.JsonElement>>? _NullableJsonElement;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Text.Json.JsonElement>> NullableJsonElement
            => _NullableJsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Text.Json.JsonElement>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Text.Json.JsonElement>));
        /// <summary>
        /// Wraps the JsonElement converter from the options, so a JSON null becomes no value
        /// instead of an element of kind Null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Text.Json.JsonElement>> Create_NullableJsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Text.Json.JsonElement>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Text.Json.JsonElement>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Text.Json.JsonElement>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Text.Json.JsonElement>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for the Uri contract, used when BannerSerializeHandler writes ctaUrl.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri>? _Uri;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri> Uri
            => _Uri ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri>)Options.GetTypeInfo(typeof(global::System.Uri));
        /// <summary>
        /// Uri uses the built-in converter, which reads and writes the URI as a JSON string.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri> Create_Uri(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Uri>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Uri>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.UriConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// int contract, used for GraphQLLocation's Line and Column when they are read, or written
        /// through metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// string contract for every string member. A converter registered for string on the
        /// options would take over here for all of them.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Settings this context is built for: compact output without indentation. Default is built
        /// on a copy of these, leaving this static instance unattached to any context.
        /// GeneratedSerializerOptions reports these settings to the base class.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new()
        {
            WriteIndented = false,
        };

        /// <summary>
        /// The default <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions"/> instance.
        /// </summary>
        /// <remarks>
        /// The instance uses settings specified via <see cref="global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute"/>.
        /// </remarks>
        public static global::Dorbeza.Models.Banners.BannerJsonContext Default { get; } = new global::Dorbeza.Models.Banners.BannerJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Binds the given options to this context, so type lookups made through those options are
        /// answered by the resolver method at the end of this class.
        /// </summary>
        public BannerJsonContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Property names are encoded once as JsonEncodedText, so the write handlers hand
        /// ready-escaped UTF-8 keys to the writer instead of encoding a string on every write. Each
        /// value must equal the JsonPropertyName of the property written under it, otherwise
        /// handler output and metadata output would differ.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_name = global::System.Text.Json.JsonEncodedText.Encode("name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_type = global::System.Text.Json.JsonEncodedText.Encode("type");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_position = global::System.Text.Json.JsonEncodedText.Encode("position");
        /// <summary>
        /// The key is isPersistent, spelled unlike the IsPersistant property it carries.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_isPersistent = global::System.Text.Json.JsonEncodedText.Encode("isPersistent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bannerTitle = global::System.Text.Json.JsonEncodedText.Encode("bannerTitle");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bannerDescription = global::System.Text.Json.JsonEncodedText.Encode("bannerDescription");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_imageSrc = global::System.Text.Json.JsonEncodedText.Encode("imageSrc");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_backgroundColor = global::System.Text.Json.JsonEncodedText.Encode("backgroundColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ctaText = global::System.Text.Json.JsonEncodedText.Encode("ctaText");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ctaUrl = global::System.Text.Json.JsonEncodedText.Encode("ctaUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_startDate = global::System.Text.Json.JsonEncodedText.Encode("startDate");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_endDate = global::System.Text.Json.JsonEncodedText.Encode("endDate");
        /// <summary>
        /// The one key not formed by camel-casing its CLR name; it names the BannerRoot property on
        /// the wire.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_banners_getActiveBanner = global::System.Text.Json.JsonEncodedText.Encode("banners_getActiveBanner");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_color = global::System.Text.Json.JsonEncodedText.Encode("color");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_text = global::System.Text.Json.JsonEncodedText.Encode("text");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_message = global::System.Text.Json.JsonEncodedText.Encode("message");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_locations = global::System.Text.Json.JsonEncodedText.Encode("locations");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_path = global::System.Text.Json.JsonEncodedText.Encode("path");
        /// <summary>
        /// Shared by GraphQLError and GraphQLResponse, which both write an extensions key.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_extensions = global::System.Text.Json.JsonEncodedText.Encode("extensions");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_line = global::System.Text.Json.JsonEncodedText.Encode("line");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_column = global::System.Text.Json.JsonEncodedText.Encode("column");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_data = global::System.Text.Json.JsonEncodedText.Encode("data");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_errors = global::System.Text.Json.JsonEncodedText.Encode("errors");

        /// <summary>
        /// Gives a converter registered on the options priority over the contract built here. When
        /// GetRuntimeConverterForType finds one, the type is treated as a value handled wholly by
        /// that converter, even for object types such as Banner, and true is returned. Otherwise
        /// the out value is null and false tells the caller to build its own metadata.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                // The converter found is wrapped in a value contract, so no property or
                // constructor metadata is built for this type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // null! only satisfies the out parameter; on false each caller assigns jsonTypeInfo
            // itself before using it.
            jsonTypeInfo = null!;
            return false;
        }

        /// <summary>
        /// Scans the options' converters in list order and returns the first whose CanConvert
        /// accepts the type, expanded if it is a factory; null means no converter claims the type.
        /// For example, with converters [null, A, B] where A rejects Banner and B accepts it, index
        /// 0 is skipped by the null check, A is passed over, and B is returned.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                // Comparing with == true treats a null entry and a false answer alike, so a null
                // slot in the list is skipped rather than dereferenced.
                if (converter?.CanConvert(type) == true)
                {
                    // validateCanConvert is false because CanConvert has just returned true for
                    // this type.
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        /// <summary>
        /// Turns a converter into one that can be used directly for the type. A plain converter
        /// comes back as the same instance. For a JsonConverterFactory, the result is whatever
        /// CreateConverter builds for this type and these options.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // Only callers that did not consult CanConvert themselves ask for this check. A
            // failure throws InvalidOperationException naming the converter type and the target
            // type.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                // A factory must yield a concrete converter. Null, or another factory, throws
                // InvalidOperationException naming the factory, so no contract is built around it.
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Public lookup for a type. It asks Options, which resolves through this context and keeps
        /// what it gets, and returns null when no resolver the options use knows the type.
        /// </summary>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // The bool result of TryGetTypeInfo is not needed: on failure info is null, which is
            // exactly the value to return.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? info);
            return info;
        }

        /// <summary>
        /// The resolver entry point that the options call. The requested type is compared against
        /// each supported type for exact equality. A subclass, a List&lt;BannerTextPart&gt; or a
        /// GraphQLResponse of another data type therefore matches nothing and gets null, which lets
        /// another resolver in a chain try. Contracts are built with the options passed in, not
        /// this.Options, so the same context can serve options it has been combined into.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each matching branch builds a fresh contract; keeping it for reuse is left to the
            // options that called in.
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(global::Dorbeza.Generated.Cosmos.BannerPosition))
            {
                return Create_BannerPosition(options);
            }

            if (type == typeof(global::Dorbeza.Generated.Cosmos.BannerType))
            {
                return Create_BannerType(options);
            }

            if (type == typeof(global::Dorbeza.Models.Banners.Banner))
            {
                return Create_Banner(options);
            }

            if (type == typeof(global::Dorbeza.Models.Banners.BannerRoot))
            {
                return Create_BannerRoot(options);
            }

            if (type == typeof(global::Dorbeza.Models.Banners.BannerTextPart))
            {
                return Create_BannerTextPart(options);
            }

            // Array types are tested separately from their element types, since
            // typeof(BannerTextPart[]) never equals typeof(BannerTextPart).
            if (type == typeof(global::Dorbeza.Models.Banners.BannerTextPart[]))
            {
                return Create_BannerTextPartArray(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLError))
            {
                return Create_GraphQLError(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]))
            {
                return Create_GraphQLErrorArray(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation))
            {
                return Create_GraphQLLocation(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]))
            {
                return Create_GraphQLLocationArray(options);
            }

            // Only the closed type GraphQLResponse<BannerRoot> is supported; the generic
            // definition and other type arguments fall through.
            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Models.Banners.BannerRoot>))
            {
                return Create_GraphQLResponseBannerRoot(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions))
            {
                return Create_GraphQLResponseExtensions(options);
            }

            if (type == typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>))
            {
                return Create_DictionaryStringJsonElement(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            // DateTime and DateTime? are distinct types with separate contracts; the nullable one
            // wraps the plain type's converter.
            if (type == typeof(global::System.DateTime?))
            {
                return Create_NullableDateTime(options);
            }

            if (type == typeof(global::System.Text.Json.JsonElement))
            {
                return Create_JsonElement(options);
            }

            if (type == typeof(global::System.Text.Json.JsonElement?))
            {
                return Create_NullableJsonElement(options);
            }

            if (type == typeof(global::System.Uri))
            {
                return Create_Uri(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // Any type not listed, such as long or object, gets null; this method builds no
            // contract for types outside the list above.
            return null;
        }
    }
}
