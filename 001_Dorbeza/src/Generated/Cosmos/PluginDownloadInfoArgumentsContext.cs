/*
 * Supplies System.Text.Json metadata for a GraphQL request whose variables object is
 * PluginDownloadInfoArguments. It also covers the persisted-query extension objects, the
 * OperatingSystem and ProductVariant enums, int and string. A lookup enters through the explicit
 * IJsonTypeInfoResolver.GetTypeInfo, which picks a Create_ method by exact type. Each Create_
 * method first lets a matching converter in options.Converters take over, otherwise builds value
 * or object metadata, then records this context as the originating resolver. Reading goes through
 * constructor parameter lists, because every property setter here throws. Writing uses either the
 * property getters or a chain of SerializeHandler methods, where the request handler calls the
 * variables and extensions handlers and the extensions handler calls the persisted-query handler.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS8019
#pragma warning disable SYSLIB1222

namespace Dorbeza.Generated.Cosmos
{
    /// <summary>
    /// The two listed roots are PluginDownloadInfoArguments and the closed request type. The enums,
    /// extensions, persisted query, int and string also get metadata here because the roots reach
    /// them through their properties. WriteIndented false keeps the output on one line with no
    /// whitespace.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(PluginDownloadInfoArguments))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
    public class PluginDownloadInfoArgumentsContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Used only by the AttributeProviderFactory lookups below. DeclaredOnly limits GetProperty
        /// to members declared on the named type itself, so a property inherited from a base type
        /// would not be found this way.
        /// </summary>
        private const global::System.Reflection.BindingFlags JsonPropertyBindingFlags = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly;

        /// <summary>
        /// Shared by the Default instance, through a copy, and by GeneratedSerializerOptions.
        /// Output stays compact, so a request serializes as a single line such as
        /// {"query":null,...} with no indentation.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new() { WriteIndented = false };

        /// <summary>
        /// The inner new copies s_defaultOptions through the JsonSerializerOptions copy
        /// constructor. This keeps the static instance from being bound to this context when the
        /// base constructor attaches the context as the options' resolver.
        /// </summary>
        public static PluginDownloadInfoArgumentsContext Default { get; } = new(new(s_defaultOptions));

        /// <summary>
        /// The library compares the options in use with these values to decide whether the
        /// SerializeHandler methods may be used for writing. Options that differ, for example with
        /// indentation turned on, make it write through the property metadata instead.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Keys written by the SerializeHandler methods. JsonEncodedText escapes each name once
        /// when the class initializes, so later writes reuse the encoded form instead of escaping
        /// the string again.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");

        /// <summary>
        /// Key for the OperatingSystem value; PluginDownloadInfoArgumentsPropInit uses the same
        /// spelling, so both writing paths agree.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_os = global::System.Text.Json.JsonEncodedText.Encode("os");

        /// <summary>
        /// Key for the nullable ProductVariant value, written even when that value is null.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_productVariant = global::System.Text.Json.JsonEncodedText.Encode("productVariant");

        /// <summary>
        /// Key of the nested object inside "extensions", written by
        /// GraphQLExtensionsSerializeHandler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_persistedQuery = global::System.Text.Json.JsonEncodedText.Encode("persistedQuery");

        private static readonly global::System.Text.Json.JsonEncodedText PropName_version = global::System.Text.Json.JsonEncodedText.Encode("version");

        /// <summary>
        /// JSON key for the Hash property. It differs from the C# name, and
        /// GraphQLPersistedQueryPropInit uses the same spelling as JsonPropertyName, so the handler
        /// path and the metadata path produce the same key.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_sha256Hash = global::System.Text.Json.JsonEncodedText.Encode("sha256Hash");

        /// <summary>
        /// The request keys query, operationName, variables and extensions are written in that
        /// order by the request handler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_query = global::System.Text.Json.JsonEncodedText.Encode("query");

        private static readonly global::System.Text.Json.JsonEncodedText PropName_operationName = global::System.Text.Json.JsonEncodedText.Encode("operationName");

        /// <summary>
        /// Holds the PluginDownloadInfoArguments object, written by
        /// PluginDownloadInfoArgumentsSerializeHandler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_variables = global::System.Text.Json.JsonEncodedText.Encode("variables");

        private static readonly global::System.Text.Json.JsonEncodedText PropName_extensions = global::System.Text.Json.JsonEncodedText.Encode("extensions");

        /// <summary>
        /// Backing caches for the four public type info properties; each stays null until its
        /// property is first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OperatingSystem> _OperatingSystem;

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PluginDownloadInfoArguments> _PluginDownloadInfoArguments;

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ProductVariant>> _NullableProductVariant;

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>> _GraphQLRequestPluginDownloadInfoArguments;

        /// <summary>
        /// Read by PluginDownloadInfoArgumentsSerializeHandler for the os value. The cast holds
        /// because the resolver below returns a JsonTypeInfo&lt;OperatingSystem&gt; for this type,
        /// whether it was built from a runtime converter or from the fallback enum converter.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OperatingSystem> OperatingSystem
            => _OperatingSystem ?? (_OperatingSystem = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OperatingSystem>)Options.GetTypeInfo(typeof(OperatingSystem)));

        /// <summary>
        /// Gives callers the metadata for serializing PluginDownloadInfoArguments on its own,
        /// outside a request, resolved through Options so the library's per-options cache applies.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PluginDownloadInfoArguments> PluginDownloadInfoArguments
            => _PluginDownloadInfoArguments ?? (_PluginDownloadInfoArguments = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PluginDownloadInfoArguments>)Options.GetTypeInfo(typeof(PluginDownloadInfoArguments)));

        /// <summary>
        /// Used when writing productVariant, so a null value becomes JSON null and a present value
        /// goes through the ProductVariant enum converter.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ProductVariant>> NullableProductVariant
            => _NullableProductVariant ?? (_NullableProductVariant = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ProductVariant>>)Options.GetTypeInfo(typeof(global::System.Nullable<ProductVariant>)));

        /// <summary>
        /// Metadata for the full request; the cached object comes from
        /// Create_GraphQLRequestPluginDownloadInfoArguments by way of Options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>> GraphQLRequestPluginDownloadInfoArguments
            => _GraphQLRequestPluginDownloadInfoArguments ?? (_GraphQLRequestPluginDownloadInfoArguments = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>)));

        /// <summary>
        /// Builds value metadata for OperatingSystem, so a converter writes and reads it as one
        /// JSON token rather than as an object. A converter in options.Converters that accepts the
        /// type wins over DefaultFallbackStringEnumConverter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OperatingSystem> Create_OperatingSystem(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<OperatingSystem>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OperatingSystem> jsonTypeInfo))
            {
                // validateCanConvert true makes ExpandConverter throw InvalidOperationException if
                // the fallback converter reports it cannot handle OperatingSystem, rather than
                // failing later during a write.
                global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(OperatingSystem), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<OperatingSystem>(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<OperatingSystem>(options, customConverter);
            }

            // Set on both paths so the library records that this context produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for PluginDownloadInfoArguments. If a converter in
        /// options.Converters accepts the type, that converter handles the whole object and the
        /// property and constructor lists below go unused.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PluginDownloadInfoArguments> Create_PluginDownloadInfoArguments(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PluginDownloadInfoArguments>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PluginDownloadInfoArguments> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<PluginDownloadInfoArguments> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<PluginDownloadInfoArguments>
                {
                    // No parameterless creator is given. Reading collects values into an array
                    // ordered like PluginDownloadInfoArgumentsCtorParamInit and calls the
                    // three-argument constructor: index 0 is the id string, 1 the OperatingSystem
                    // and 2 the nullable ProductVariant. Reordering one list without the other
                    // would cast values to the wrong types.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new PluginDownloadInfoArguments((string)args[0], (OperatingSystem)args[1], (global::System.Nullable<ProductVariant>)args[2]),
                    PropertyMetadataInitializer = _ => PluginDownloadInfoArgumentsPropInit(options),
                    ConstructorParameterMetadataInitializer = PluginDownloadInfoArgumentsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(PluginDownloadInfoArguments).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(string), typeof(OperatingSystem), typeof(global::System.Nullable<ProductVariant>) }, modifiers: null),
                    SerializeHandler = PluginDownloadInfoArgumentsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<PluginDownloadInfoArguments>(options, objectInfo);
                // Null leaves number handling to the options, since no property here sets its own.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns property metadata in the order Id, Os, ProductVariant, which is also the order
        /// the library writes them when it does not use the handler. Every setter throws
        /// InvalidOperationException, so values read from JSON reach the object only through the
        /// constructor parameters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDownloadInfoArgumentsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Converter null means this property takes the string converter from the options,
            // which this resolver supplies through Create_String.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginDownloadInfoArguments),
                Converter = null,
                Getter = static obj => ((PluginDownloadInfoArguments)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(PluginDownloadInfoArguments).GetProperty("Id", JsonPropertyBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // These flags mark Id as non-nullable. They take effect only when the options enable
            // RespectNullableAnnotations; then a null Id fails on write and a JSON null for id
            // fails on read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<OperatingSystem> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<OperatingSystem>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginDownloadInfoArguments),
                Converter = null,
                Getter = static obj => ((PluginDownloadInfoArguments)obj).Os,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Os",
                JsonPropertyName = "os",
                AttributeProviderFactory = static () => typeof(PluginDownloadInfoArguments).GetProperty("Os", JsonPropertyBindingFlags, binder: null, typeof(OperatingSystem), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Os is a value type, so no nullability flags are set for it.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<OperatingSystem>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<ProductVariant>> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<ProductVariant>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginDownloadInfoArguments),
                Converter = null,
                Getter = static obj => ((PluginDownloadInfoArguments)obj).ProductVariant,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProductVariant",
                JsonPropertyName = "productVariant",
                AttributeProviderFactory = static () => typeof(PluginDownloadInfoArguments).GetProperty("ProductVariant", JsonPropertyBindingFlags, binder: null, typeof(global::System.Nullable<ProductVariant>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // ProductVariant keeps the default nullability, so null is accepted both on write and
            // on read.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<ProductVariant>>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes the object straight to the writer with keys in the fixed order id, os,
        /// productVariant. A null instance becomes the JSON literal null, which lets the request
        /// handler pass a null Variables value through.
        /// </summary>
        private void PluginDownloadInfoArgumentsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, PluginDownloadInfoArguments? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A null Id is written as "id":null, because WriteString emits the null literal for a
            // null string.
            writer.WriteString(PropName_id, value.Id);
            writer.WritePropertyName(PropName_os);
            // The enum value goes through JsonSerializer with its cached type info, so the
            // converter chosen in Create_OperatingSystem applies here too.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Os, this.OperatingSystem);
            writer.WritePropertyName(PropName_productVariant);
            // The productVariant key is written unconditionally, with null as its value when
            // ProductVariant has none.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ProductVariant, NullableProductVariant);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0 to 2 match the args indexes used by the creator in
        /// Create_PluginDownloadInfoArguments, and each Name matches a PropertyName so a JSON key
        /// maps to a parameter. No parameter has a default value. A key absent from the JSON leaves
        /// the default of its type in the args array, such as the enum's zero value for Os, unless
        /// the options require constructor parameters, in which case the read fails.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PluginDownloadInfoArgumentsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Os",
                ParameterType = typeof(OperatingSystem),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "ProductVariant",
                ParameterType = typeof(global::System.Nullable<ProductVariant>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
        };

        /// <summary>
        /// Value metadata for the non-nullable enum, built the same way as for OperatingSystem; the
        /// nullable converter below obtains its inner converter through this.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ProductVariant> Create_ProductVariant(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ProductVariant>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ProductVariant> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(ProductVariant), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<ProductVariant>(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ProductVariant>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Covers ProductVariant? separately from the plain enum, because the two are distinct
        /// types to the serializer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ProductVariant>> Create_NullableProductVariant(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<ProductVariant>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ProductVariant>> jsonTypeInfo))
            {
                // GetNullableConverter looks up the ProductVariant converter in the options, which
                // this resolver answers through Create_ProductVariant. It wraps that converter so
                // JSON null maps to a null value and any other token goes to the enum converter.
                global::System.Text.Json.Serialization.JsonConverter? customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ProductVariant>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<ProductVariant>>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Object metadata for GraphQLExtensions, read through its single constructor parameter
        /// PersistedQuery.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLExtensions> Create_GraphQLExtensions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLExtensions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLExtensions> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLExtensions> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLExtensions>
                {
                    // args[0] holds the persisted query, or null when the key was absent.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLExtensions((global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery)args[0]),
                    PropertyMetadataInitializer = _ => GraphQLExtensionsPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLExtensionsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery) }, modifiers: null),
                    SerializeHandler = GraphQLExtensionsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLExtensions>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// One property, PersistedQuery; like the others its setter throws, so only the constructor
        /// sets it.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLExtensionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLExtensions)obj).PersistedQuery,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PersistedQuery",
                JsonPropertyName = "persistedQuery",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions).GetProperty("PersistedQuery", JsonPropertyBindingFlags, binder: null, typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes {"persistedQuery":...} by calling the persisted-query handler directly. A null
        /// PersistedQuery yields {"persistedQuery":null}, and a null extensions object yields null.
        /// </summary>
        private void GraphQLExtensionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLExtensions? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_persistedQuery);
            GraphQLPersistedQuerySerializeHandler(writer, value.PersistedQuery);

            writer.WriteEndObject();
        }

        /// <summary>
        /// HasDefaultValue true with DefaultValue null means a missing persistedQuery key still
        /// builds an extensions object, holding null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLExtensionsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PersistedQuery",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };

        /// <summary>
        /// Object metadata for the persisted query, built from an int version and a string hash
        /// through the two-argument constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery> Create_GraphQLPersistedQuery(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery((int)args[0], (string)args[1]),
                    PropertyMetadataInitializer = _ => GraphQLPersistedQueryPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLPersistedQueryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(int), typeof(string) }, modifiers: null),
                    SerializeHandler = GraphQLPersistedQuerySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Two properties, Version then Hash, in the same order the handler writes them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLPersistedQueryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery)obj).Version,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "version",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery).GetProperty("Version", JsonPropertyBindingFlags, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Version uses the int converter from the options, which this resolver supplies
            // through Create_Int32.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery)obj).Hash,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = "sha256Hash",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery).GetProperty("Hash", JsonPropertyBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Marks Hash as non-nullable, which matters only when the options respect nullable
            // annotations.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes both fields inline with no nested handler; for Version 1 and Hash "abc" it writes
        /// {"version":1,"sha256Hash":"abc"}.
        /// </summary>
        private void GraphQLPersistedQuerySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_version, value.Version);
            writer.WriteString(PropName_sha256Hash, value.Hash);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Neither parameter has a default. Unless the options require constructor parameters, an
        /// absent version key passes 0 and an absent sha256Hash passes null. The parameter named
        /// Hash binds through the Hash property, whose JSON key is sha256Hash.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLPersistedQueryCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Version",
                ParameterType = typeof(int),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Hash",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Object metadata for the request as a whole; this closed generic is the only
        /// GraphQLRequest form this context resolves.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>> Create_GraphQLRequestPluginDownloadInfoArguments(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>((string)args[0], (string)args[1], (PluginDownloadInfoArguments?)args[2], (global::Dorbeza.Models.GraphQL.GraphQLExtensions?)args[3]),
                    PropertyMetadataInitializer = _ => GraphQLRequestPluginDownloadInfoArgumentsPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLRequestPluginDownloadInfoArgumentsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(string), typeof(string), typeof(PluginDownloadInfoArguments), typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions) }, modifiers: null),
                    SerializeHandler = GraphQLRequestPluginDownloadInfoArgumentsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Four properties in the order query, operationName, variables, extensions, all with
        /// throwing setters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLRequestPluginDownloadInfoArgumentsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>)obj).Query,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Query",
                JsonPropertyName = "query",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>).GetProperty("Query", JsonPropertyBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Unlike Id and Hash, Query carries no non-nullable flags, so a null query is allowed
            // in both directions.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>)obj).OperationName,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OperationName",
                JsonPropertyName = "operationName",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>).GetProperty("OperationName", JsonPropertyBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // OperationName likewise carries no nullability flags and accepts null.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PluginDownloadInfoArguments> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PluginDownloadInfoArguments>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>)obj).Variables,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variables",
                JsonPropertyName = "variables",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>).GetProperty("Variables", JsonPropertyBindingFlags, binder: null, typeof(PluginDownloadInfoArguments), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // variables uses the PluginDownloadInfoArguments metadata resolved from the options,
            // so on this path a runtime converter for that type would apply.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<PluginDownloadInfoArguments>(options, info2);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLExtensions> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLExtensions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>)obj).Extensions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = "extensions",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>).GetProperty("Extensions", JsonPropertyBindingFlags, binder: null, typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLExtensions>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes the whole request in one pass and always emits all four keys. For Query null,
        /// OperationName "op", no Variables and a persisted query with version 1 and hash "abc", it
        /// writes
        /// {"query":null,"operationName":"op","variables":null,"extensions":{"persistedQuery":{"version":1,"sha256Hash":"abc"}}}.
        /// </summary>
        private void GraphQLRequestPluginDownloadInfoArgumentsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_query, value.Query);
            writer.WriteString(PropName_operationName, value.OperationName);
            writer.WritePropertyName(PropName_variables);
            // Calls the handler directly, so variables gets the same key order and null handling
            // as a standalone PluginDownloadInfoArguments.
            PluginDownloadInfoArgumentsSerializeHandler(writer, value.Variables);
            writer.WritePropertyName(PropName_extensions);
            // A null Extensions is written as "extensions":null by the nested handler.
            GraphQLExtensionsSerializeHandler(writer, value.Extensions);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Every parameter defaults to null, so an empty JSON object reads as a request with all
        /// four members null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLRequestPluginDownloadInfoArgumentsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Query",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "OperationName",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Variables",
                ParameterType = typeof(PluginDownloadInfoArguments),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Extensions",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };

        /// <summary>
        /// Int32 metadata using the library's built-in converter, reached through the Version
        /// property.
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
        /// String metadata using the built-in converter, reached through Id, Query, OperationName
        /// and Hash.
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
        /// The base constructor associates the given options with this context; Default passes its
        /// own copy.
        /// </summary>
        public PluginDownloadInfoArgumentsContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Lets a converter registered in options.Converters replace the metadata for any type this
        /// context handles. When one matches, the result is value metadata around that converter,
        /// and the calling Create_ method skips its own building.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            // Runs on every Create_ call, so the result depends on the options passed in at that
            // moment.
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);

            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // The out value is null only when false is returned, and every caller assigns it
            // before using it.
            jsonTypeInfo = null;
            return false;
        }

        /// <summary>
        /// Scans options.Converters in list order and returns the first converter that accepts the
        /// type, expanded if it is a factory. For a list [A, B] where both accept string, A is
        /// used. Null entries are skipped by the ?. test.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? runtimeConverter = options.Converters[i];
                if (runtimeConverter?.CanConvert(type) == true)
                    return ExpandConverter(type, runtimeConverter, options, validateCanConvert: false);
            }

            return null;
        }

        /// <summary>
        /// Turns a converter into one usable for the type: a JsonConverterFactory is asked to
        /// create a concrete converter, and any other converter is returned as given.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // Only the fallback enum converters come through with validation on, because runtime
            // converters arrive already checked.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options)!;
                // A factory that returns null or another factory leaves no concrete converter to
                // use, so both cases fail with InvalidOperationException.
                if (converter is null or global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo GetTypeInfo(global::System.Type type)
        {
            // Goes through Options so its cache and resolver chain apply. For a type no resolver
            // handles, TryGetTypeInfo yields null and this returns null despite the ! operator.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo!;
        }

        /// <summary>
        /// Matches exact types only, so derived types and GraphQLRequest with any other type
        /// argument fall through to null. That lets the options consult another resolver or report
        /// the type as unsupported. Adding a type needs both a branch here and a matching Create_
        /// method.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(OperatingSystem))
            {
                return Create_OperatingSystem(options);
            }

            if (type == typeof(PluginDownloadInfoArguments))
            {
                return Create_PluginDownloadInfoArguments(options);
            }

            if (type == typeof(ProductVariant))
            {
                return Create_ProductVariant(options);
            }

            // Nullable<ProductVariant> is a different Type from ProductVariant, so it needs its
            // own branch.
            if (type == typeof(global::System.Nullable<ProductVariant>))
            {
                return Create_NullableProductVariant(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLExtensions))
            {
                return Create_GraphQLExtensions(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLPersistedQuery))
            {
                return Create_GraphQLPersistedQuery(options);
            }

            // Only GraphQLRequest closed over PluginDownloadInfoArguments matches here.
            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<PluginDownloadInfoArguments>))
            {
                return Create_GraphQLRequestPluginDownloadInfoArguments(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // Null tells the caller this context has no metadata for the type.
            return null;
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS8019
#pragma warning restore SYSLIB1222
