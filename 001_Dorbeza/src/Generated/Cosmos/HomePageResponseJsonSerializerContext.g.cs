namespace Dorbeza.Generated.Cosmos
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.HomePageResponse>))]
    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<bool?>? _NullableBoolean;
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<double> Create_Double(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out JsonTypeInfo<double> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<double?>? _NullableDouble;
        public JsonTypeInfo<double?> NullableDouble => _NullableDouble ??= (JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?));

        private JsonTypeInfo<double?> Create_NullableDouble(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double?>(options, out JsonTypeInfo<double?> jsonTypeInfo))
            {
                JsonConverter<double?> converter = JsonMetadataServices.GetNullableConverter<double>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo> Create_ApplicationAssetInfo(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo() { AssetType = (global::Dorbeza.Generated.Cosmos.ApplicationAssetType)args[0] },
                    PropertyMetadataInitializer = _ => ApplicationAssetInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = ApplicationAssetInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ApplicationAssetInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ApplicationAssetInfoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo),
                Converter = default,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).AssetType,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).AssetType = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AssetType",
                JsonPropertyName = "assetType",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo).GetProperty("AssetType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetType), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo),
                Converter = default,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).PackageFileSize,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).PackageFileSize = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PackageFileSize",
                JsonPropertyName = "packageFileSize",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo).GetProperty("PackageFileSize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(double?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo),
                Converter = default,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).Version,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo)obj).Version = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Version",
                JsonPropertyName = "version",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo).GetProperty("Version", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void ApplicationAssetInfoSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_assetType);
            JsonSerializer.Serialize(writer, value.AssetType, ApplicationAssetType);
            writer.WritePropertyName(PropName_packageFileSize);
            JsonSerializer.Serialize(writer, value.PackageFileSize, NullableDouble);
            writer.WriteString(PropName_version, value.Version);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ApplicationAssetInfoCtorParamInit() => [
            new()
            {
                Name = "AssetType",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetType),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
        ];

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[]> Create_ApplicationAssetInfoArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[]>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ApplicationAssetInfoArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ApplicationAssetInfoArraySerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ApplicationAssetInfoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>? _ApplicationAssetType;
        public JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType> ApplicationAssetType => _ApplicationAssetType ??= (JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetType));

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType> Create_ApplicationAssetType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.ApplicationAssetType), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ApplicationAssetType>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BillingCycle>? _BillingCycle;
        public JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BillingCycle> BillingCycle => _BillingCycle ??= (JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BillingCycle>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.BillingCycle));

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BillingCycle> Create_BillingCycle(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.BillingCycle>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.BillingCycle> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.BillingCycle), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.BillingCycle>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.BillingCycle>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode>? _CurrencyCode;
        public JsonTypeInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode> CurrencyCode => _CurrencyCode ??= (JsonTypeInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.CurrencyCode));

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode> Create_CurrencyCode(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.CurrencyCode>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.CurrencyCode), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.CurrencyCode>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse> Create_HomePageResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.HomePageResponse>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.HomePageResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.HomePageResponse() { ProductPagesConfiguration = (global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration)args[0] },
                    PropertyMetadataInitializer = _ => HomePageResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = HomePageResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = HomePageResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] HomePageResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            var info0 = new JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse),
                Converter = default,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.HomePageResponse)obj).ProductPagesConfiguration,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.HomePageResponse)obj).ProductPagesConfiguration = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProductPagesConfiguration",
                JsonPropertyName = "product_pages_configuration",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse).GetProperty("ProductPagesConfiguration", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        private void HomePageResponseSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.HomePageResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_product_pages_configuration);
            HomePageResponse_ProductPagesConfigurationSerializeHandler(writer, value.ProductPagesConfiguration);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] HomePageResponseCtorParamInit() => [
            new()
            {
                Name = "ProductPagesConfiguration",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
        ];

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration> Create_HomePageResponse_ProductPagesConfiguration(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration() { HomePageSections = (global::Dorbeza.Generated.Cosmos.ProductPageSectionFields[])args[0] },
                    PropertyMetadataInitializer = _ => HomePageResponse_ProductPagesConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = HomePageResponse_ProductPagesConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = HomePageResponse_ProductPagesConfigurationSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.PluginAssetType>? _PluginAssetType;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product>? _ProductCardBaseFields_Product;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardFields>? _ProductCardFields;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardStyle>? _ProductCardStyle;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductLicense>? _ProductLicense;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle>? _ProductPageDynamicSectionCardStyle;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields>? _ProductPageSectionFields;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter?>? _NullableProductSearchOnSaleFilter;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>? _ProductSearchOrdering;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>? _ProductSearchPriceFilter;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductType>? _ProductType;

        private JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductType?>? _NullableProductType;

        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::Dorbeza.Generated.Cosmos.HomePageResponse>>? _GraphQLResponseHomePageResponse;

        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>? _GraphQLResponseExtensions;

        private JsonTypeInfo<global::System.Text.Json.JsonElement>? _JsonElement;

        private JsonTypeInfo<global::System.Text.Json.JsonElement?>? _NullableJsonElement;
    }
}
