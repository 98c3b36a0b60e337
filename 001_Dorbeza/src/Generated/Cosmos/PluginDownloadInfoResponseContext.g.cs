namespace Dorbeza.Generated.Cosmos
{
    /// <summary>
    /// Provide Json property deserialization for 
    /// Type = PluginDownloadInfoResponse,
    /// Response Type = PluginDownloadInfoResponse
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(
        WriteIndented = false
    )]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::PluginDownloadInfoResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
    public partial class PluginDownloadInfoResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new() { WriteIndented = false };

        public PluginDownloadInfoResponseContext(global::System.Text.Json.JsonSerializerOptions options) : base(options) { }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OsVersion> Create_OsVersion(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OsVersion>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OsVersion> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OsVersion> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OsVersion() { VersionNumber = (global::OsVersion_OsVersionNumber)args[0] },
                    PropertyMetadataInitializer = _ => OsVersionPropInit(options),
                    ConstructorParameterMetadataInitializer = OsVersionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::OsVersion).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = OsVersionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OsVersion>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OsVersionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OsVersion),
                Converter = null,
                Getter = static obj => ((global::OsVersion)obj).VersionName,
                Setter = static (obj, value) => ((global::OsVersion)obj).VersionName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VersionName",
                JsonPropertyName = "versionName",
                AttributeProviderFactory = static () => typeof(global::OsVersion).GetProperty("VersionName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OsVersion_OsVersionNumber> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OsVersion),
                Converter = null,
                Getter = static obj => ((global::OsVersion)obj).VersionNumber,
                Setter = static (obj, value) => ((global::OsVersion)obj).VersionNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VersionNumber",
                JsonPropertyName = "versionNumber",
                AttributeProviderFactory = static () => typeof(global::OsVersion).GetProperty("VersionNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::OsVersion_OsVersionNumber), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OsVersion_OsVersionNumber>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            return properties;
        }

        private void OsVersionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OsVersion value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_versionName, value.VersionName);
            writer.WritePropertyName(PropName_versionNumber);
            OsVersion_OsVersionNumberSerializeHandler(writer, value.VersionNumber);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OsVersionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "VersionNumber",
                ParameterType = typeof(global::OsVersion_OsVersionNumber),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OsVersion_OsVersionNumber> Create_OsVersion_OsVersionNumber(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OsVersion_OsVersionNumber>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OsVersion_OsVersionNumber> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OsVersion_OsVersionNumber> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OsVersion_OsVersionNumber() { Major = (int)args[0] },
                    PropertyMetadataInitializer = _ => OsVersion_OsVersionNumberPropInit(options),
                    ConstructorParameterMetadataInitializer = OsVersion_OsVersionNumberCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::OsVersion_OsVersionNumber).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = OsVersion_OsVersionNumberSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OsVersion_OsVersionNumber>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OsVersion_OsVersionNumberPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OsVersion_OsVersionNumber),
                Converter = null,
                Getter = static obj => ((global::OsVersion_OsVersionNumber)obj).Major,
                Setter = static (obj, value) => ((global::OsVersion_OsVersionNumber)obj).Major = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Major",
                JsonPropertyName = "major",
                AttributeProviderFactory = static () => typeof(global::OsVersion_OsVersionNumber).GetProperty("Major", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            properties[0].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OsVersion_OsVersionNumber),
                Converter = null,
                Getter = static obj => ((global::OsVersion_OsVersionNumber)obj).Minor,
                Setter = static (obj, value) => ((global::OsVersion_OsVersionNumber)obj).Minor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Minor",
                JsonPropertyName = "minor",
                AttributeProviderFactory = static () => typeof(global::OsVersion_OsVersionNumber).GetProperty("Minor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OsVersion_OsVersionNumber),
                Converter = null,
                Getter = static obj => ((global::OsVersion_OsVersionNumber)obj).Patch,
                Setter = static (obj, value) => ((global::OsVersion_OsVersionNumber)obj).Patch = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Patch",
                JsonPropertyName = "patch",
                AttributeProviderFactory = static () => typeof(global::OsVersion_OsVersionNumber).GetProperty("Patch", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), System.Type.EmptyTypes, null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info2);
            return properties;
        }

        private void OsVersion_OsVersionNumberSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OsVersion_OsVersionNumber value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_major, value.Major);
            writer.WritePropertyName(PropName_minor);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Minor, NullableInt32);
            writer.WritePropertyName(PropName_patch);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Patch, NullableInt32);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OsVersion_OsVersionNumberCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Major",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginAssetType> _PluginAssetType;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginAssetType> PluginAssetType
        {
            get => _PluginAssetType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginAssetType>)Options.GetTypeInfo(typeof(global::PluginAssetType));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginAssetType> Create_PluginAssetType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginAssetType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginAssetType> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::PluginAssetType), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::PluginAssetType>(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::PluginAssetType>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_PluginAssetInfo> Create_PluginDownloadInfoFragment_PluginAssetInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginDownloadInfoFragment_PluginAssetInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_PluginAssetInfo> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PluginDownloadInfoFragment_PluginAssetInfo> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::PluginDownloadInfoFragment_PluginAssetInfo() { AssetType = (global::PluginAssetType)args[0], PackageFileRefreshUrl = (string)args[1] },
                    PropertyMetadataInitializer = _ => PluginDownloadInfoFragment_PluginAssetInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = PluginDownloadInfoFragment_PluginAssetInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_PluginAssetInfo).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDownloadInfoFragment_PluginAssetInfoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PluginDownloadInfoFragment_PluginAssetInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDownloadInfoFragment_PluginAssetInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PluginAssetType> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoFragment_PluginAssetInfo),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).AssetType,
                Setter = static (obj, value) => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).AssetType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AssetType",
                JsonPropertyName = "assetType",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_PluginAssetInfo).GetProperty("AssetType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::PluginAssetType), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PluginAssetType>(options, info0);
            properties[0].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoFragment_PluginAssetInfo),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).PackageFileRefreshUrl,
                Setter = static (obj, value) => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).PackageFileRefreshUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PackageFileRefreshUrl",
                JsonPropertyName = "packageFileRefreshUrl",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_PluginAssetInfo).GetProperty("PackageFileRefreshUrl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoFragment_PluginAssetInfo),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).Version,
                Setter = static (obj, value) => ((global::PluginDownloadInfoFragment_PluginAssetInfo)obj).Version = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "version",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_PluginAssetInfo).GetProperty("Version", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), System.Type.EmptyTypes, null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            return properties;
        }

        private void PluginDownloadInfoFragment_PluginAssetInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginDownloadInfoFragment_PluginAssetInfo value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_assetType);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.AssetType, PluginAssetType);
            writer.WriteString(PropName_packageFileRefreshUrl, value.PackageFileRefreshUrl);
            writer.WriteString(PropName_version, value.Version);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PluginDownloadInfoFragment_PluginAssetInfoCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "AssetType",
                ParameterType = typeof(global::PluginAssetType),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PackageFileRefreshUrl",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_PluginAssetInfo[]> Create_PluginDownloadInfoFragment_PluginAssetInfoArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginDownloadInfoFragment_PluginAssetInfo[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_PluginAssetInfo[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::PluginDownloadInfoFragment_PluginAssetInfo[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = PluginDownloadInfoFragment_PluginAssetInfoArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::PluginDownloadInfoFragment_PluginAssetInfo>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void PluginDownloadInfoFragment_PluginAssetInfoArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginDownloadInfoFragment_PluginAssetInfo[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                PluginDownloadInfoFragment_PluginAssetInfoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_WinEffectProps> Create_PluginDownloadInfoFragment_WinEffectProps(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginDownloadInfoFragment_WinEffectProps>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoFragment_WinEffectProps> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PluginDownloadInfoFragment_WinEffectProps> objectInfo = new()
                {
                    ObjectCreator = static () => new global::PluginDownloadInfoFragment_WinEffectProps(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PluginDownloadInfoFragment_WinEffectPropsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_WinEffectProps).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDownloadInfoFragment_WinEffectPropsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PluginDownloadInfoFragment_WinEffectProps>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDownloadInfoFragment_WinEffectPropsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OsVersion> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoFragment_WinEffectProps),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoFragment_WinEffectProps)obj).MinSupportedVersion,
                Setter = static (obj, value) => ((global::PluginDownloadInfoFragment_WinEffectProps)obj).MinSupportedVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MinSupportedVersion",
                JsonPropertyName = "minSupportedVersion",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoFragment_WinEffectProps).GetProperty("MinSupportedVersion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::OsVersion), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OsVersion>(options, info0);
            return properties;
        }

        private void PluginDownloadInfoFragment_WinEffectPropsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginDownloadInfoFragment_WinEffectProps value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_minSupportedVersion);
            OsVersionSerializeHandler(writer, value.MinSupportedVersion);
            writer.WriteEndObject();
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoResponse> Create_PluginDownloadInfoResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginDownloadInfoResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PluginDownloadInfoResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::PluginDownloadInfoResponse() { Product = (global::PluginDownloadInfoResponse_Product)args[0] },
                    PropertyMetadataInitializer = _ => PluginDownloadInfoResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = PluginDownloadInfoResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::PluginDownloadInfoResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDownloadInfoResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PluginDownloadInfoResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDownloadInfoResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PluginDownloadInfoResponse_Product> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoResponse),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoResponse)obj).Product,
                Setter = static (obj, value) => ((global::PluginDownloadInfoResponse)obj).Product = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Product",
                JsonPropertyName = "product",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoResponse).GetProperty("Product", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::PluginDownloadInfoResponse_Product), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PluginDownloadInfoResponse_Product>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }

        private void PluginDownloadInfoResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginDownloadInfoResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_product);
            PluginDownloadInfoResponse_ProductSerializeHandler(writer, value.Product);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PluginDownloadInfoResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Product",
                ParameterType = typeof(global::PluginDownloadInfoResponse_Product),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoResponse_Product> Create_PluginDownloadInfoResponse_Product(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PluginDownloadInfoResponse_Product>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PluginDownloadInfoResponse_Product> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PluginDownloadInfoResponse_Product> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::PluginDownloadInfoResponse_Product() { PluginAssets = (global::PluginDownloadInfoFragment_PluginAssetInfo[])args[0] },
                    PropertyMetadataInitializer = _ => PluginDownloadInfoResponse_ProductPropInit(options),
                    ConstructorParameterMetadataInitializer = PluginDownloadInfoResponse_ProductCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::PluginDownloadInfoResponse_Product).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDownloadInfoResponse_ProductSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PluginDownloadInfoResponse_Product>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDownloadInfoResponse_ProductPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PluginDownloadInfoFragment_PluginAssetInfo[]> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoResponse_Product),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoResponse_Product)obj).PluginAssets,
                Setter = static (obj, value) => ((global::PluginDownloadInfoResponse_Product)obj).PluginAssets = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PluginAssets",
                JsonPropertyName = "pluginAssets",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoResponse_Product).GetProperty("PluginAssets", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::PluginDownloadInfoFragment_PluginAssetInfo[]), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PluginDownloadInfoFragment_PluginAssetInfo[]>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PluginDownloadInfoFragment_WinEffectProps> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PluginDownloadInfoResponse_Product),
                Converter = null,
                Getter = static obj => ((global::PluginDownloadInfoResponse_Product)obj).WinProps,
                Setter = static (obj, value) => ((global::PluginDownloadInfoResponse_Product)obj).WinProps = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WinProps",
                JsonPropertyName = "winProps",
                AttributeProviderFactory = static () => typeof(global::PluginDownloadInfoResponse_Product).GetProperty("WinProps", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::PluginDownloadInfoFragment_WinEffectProps), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PluginDownloadInfoFragment_WinEffectProps>(options, info1);
            return properties;
        }

        private void PluginDownloadInfoResponse_ProductSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PluginDownloadInfoResponse_Product value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_pluginAssets);
            PluginDownloadInfoFragment_PluginAssetInfoArraySerializeHandler(writer, value.PluginAssets);
            writer.WritePropertyName(PropName_winProps);
            PluginDownloadInfoFragment_WinEffectPropsSerializeHandler(writer, value.WinProps);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PluginDownloadInfoResponse_ProductCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PluginAssets",
                ParameterType = typeof(global::PluginDownloadInfoFragment_PluginAssetInfo[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError> Create_GraphQLError(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLError>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLError((string)args[0], (global::Dorbeza.Models.GraphQL.GraphQLLocation[])args[1], (global::System.Text.Json.JsonElement?)args[2], (global::System.Text.Json.JsonElement?)args[3]),
                    PropertyMetadataInitializer = _ => GraphQLErrorPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLErrorCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, new[] { typeof(string), typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]), typeof(global::System.Text.Json.JsonElement?), typeof(global::System.Text.Json.JsonElement?) }, modifiers: null),
                    SerializeHandler = GraphQLErrorSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLError>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLErrorPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Message,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "message",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Message", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Locations,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Locations",
                JsonPropertyName = "locations",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Locations", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Path,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Path",
                JsonPropertyName = "path",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Path", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::System.Text.Json.JsonElement?), System.Type.EmptyTypes, null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement?>(options, info2);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLError)obj).Extensions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = "extensions",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Extensions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::System.Text.Json.JsonElement?), System.Type.EmptyTypes, null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement?>(options, info3);
            return properties;
        }

        private void GraphQLErrorSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_message, value.Message);
            writer.WritePropertyName(PropName_locations);
            GraphQLLocationArraySerializeHandler(writer, value.Locations);
            writer.WritePropertyName(PropName_path);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Path, NullableJsonElement);
            writer.WritePropertyName(PropName_extensions);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Extensions, NullableJsonElement);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLErrorCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Message",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "Locations",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "Path",
                ParameterType = typeof(global::System.Text.Json.JsonElement?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "Extensions",
                ParameterType = typeof(global::System.Text.Json.JsonElement?),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            }
        };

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

        private void GraphQLErrorArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError[] value)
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

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> Create_GraphQLLocation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLLocation((int)args[0], (int)args[1]),
                    PropertyMetadataInitializer = _ => GraphQLLocationPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLLocationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, new[] { typeof(int), typeof(int) }, modifiers: null),
                    SerializeHandler = GraphQLLocationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLLocationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLLocation)obj).Line,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Line",
                JsonPropertyName = "line",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Line", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLLocation)obj).Column,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Column",
                JsonPropertyName = "column",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Column", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            return properties;
        }

        private void GraphQLLocationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation value)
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

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLLocationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Line",
                ParameterType = typeof(int),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "Column",
                ParameterType = typeof(int),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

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

        private void GraphQLLocationArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation[] value)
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

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>> _GraphQLResponsePluginDownloadInfoResponse;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>> GraphQLResponsePluginDownloadInfoResponse
        {
            get => _GraphQLResponsePluginDownloadInfoResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>> Create_GraphQLResponsePluginDownloadInfoResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>((global::PluginDownloadInfoResponse)args[0], (global::Dorbeza.Models.GraphQL.GraphQLError[])args[1], (global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions)args[2]),
                    PropertyMetadataInitializer = _ => GraphQLResponsePluginDownloadInfoResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLResponsePluginDownloadInfoResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, new[] { typeof(global::PluginDownloadInfoResponse), typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]), typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions) }, modifiers: null),
                    SerializeHandler = GraphQLResponsePluginDownloadInfoResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GraphQLResponsePluginDownloadInfoResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PluginDownloadInfoResponse> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>)obj).Data,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>).GetProperty("Data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::PluginDownloadInfoResponse), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PluginDownloadInfoResponse>(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError[]> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>)obj).Errors,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Errors",
                JsonPropertyName = "errors",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>).GetProperty("Errors", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]), System.Type.EmptyTypes, null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>)obj).Extensions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = "extensions",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>).GetProperty("Extensions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions), System.Type.EmptyTypes, null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>(options, info2);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasErrors",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>).GetProperty("HasErrors", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(bool), System.Type.EmptyTypes, null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);
            return properties;
        }

        private void GraphQLResponsePluginDownloadInfoResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_data);
            PluginDownloadInfoResponseSerializeHandler(writer, value.Data);
            writer.WritePropertyName(PropName_errors);
            GraphQLErrorArraySerializeHandler(writer, value.Errors);
            writer.WritePropertyName(PropName_extensions);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Extensions, GraphQLResponseExtensions);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GraphQLResponsePluginDownloadInfoResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Data",
                ParameterType = typeof(global::PluginDownloadInfoResponse),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "Errors",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "Extensions",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            }
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> _GraphQLResponseExtensions;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> GraphQLResponseExtensions
        {
            get => _GraphQLResponseExtensions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> Create_GraphQLResponseExtensions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GraphQLResponseExtensionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, binder: null, System.Type.EmptyTypes, modifiers: null),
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
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions)obj).ExtensionData,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = null,
                PropertyName = "ExtensionData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions).GetProperty("ExtensionData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>), System.Type.EmptyTypes, null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, info0);
            return properties;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> Create_DictionaryStringJsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>(),
                    SerializeHandler = DictionaryStringJsonElementSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>, string, global::System.Text.Json.JsonElement>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void DictionaryStringJsonElementSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Text.Json.JsonElement> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                global::System.Text.Json.JsonSerializer.Serialize(writer, entry.Value, JsonElement);
            }

            writer.WriteEndObject();
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement
        {
            get => _JsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> Create_JsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Text.Json.JsonElement>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.JsonElementConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement?> _NullableJsonElement;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement?> NullableJsonElement
        {
            get => _NullableJsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement?>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement?> Create_NullableJsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Text.Json.JsonElement?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Text.Json.JsonElement>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> NullableInt32
        {
            get => _NullableInt32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo GetTypeInfo(global::System.Type type)
        {
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        protected override global::System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(global::OsVersion))
            {
                return Create_OsVersion(options);
            }

            if (type == typeof(global::OsVersion_OsVersionNumber))
            {
                return Create_OsVersion_OsVersionNumber(options);
            }

            if (type == typeof(global::PluginAssetType))
            {
                return Create_PluginAssetType(options);
            }

            if (type == typeof(global::PluginDownloadInfoFragment_PluginAssetInfo))
            {
                return Create_PluginDownloadInfoFragment_PluginAssetInfo(options);
            }

            if (type == typeof(global::PluginDownloadInfoFragment_PluginAssetInfo[]))
            {
                return Create_PluginDownloadInfoFragment_PluginAssetInfoArray(options);
            }

            if (type == typeof(global::PluginDownloadInfoFragment_WinEffectProps))
            {
                return Create_PluginDownloadInfoFragment_WinEffectProps(options);
            }

            if (type == typeof(global::PluginDownloadInfoResponse))
            {
                return Create_PluginDownloadInfoResponse(options);
            }

            if (type == typeof(global::PluginDownloadInfoResponse_Product))
            {
                return Create_PluginDownloadInfoResponse_Product(options);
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

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<global::PluginDownloadInfoResponse>))
            {
                return Create_GraphQLResponsePluginDownloadInfoResponse(options);
            }

            if (type == typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions))
            {
                return Create_GraphQLResponseExtensions(options);
            }

            if (type == typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>))
            {
                return Create_DictionaryStringJsonElement(options);
            }

            if (type == typeof(global::System.Text.Json.JsonElement))
            {
                return Create_JsonElement(options);
            }

            if (type == typeof(global::System.Text.Json.JsonElement?))
            {
                return Create_NullableJsonElement(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(int?))
            {
                return Create_NullableInt32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            return null;
        }


        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }

        private static global::System.Text.Json.Serialization.JsonConverter GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                if (converter != null && converter.CanConvert(type))
                {
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }
        private static readonly global::System.Text.Json.JsonEncodedText PropName_versionName = global::System.Text.Json.JsonEncodedText.Encode("versionName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_versionNumber = global::System.Text.Json.JsonEncodedText.Encode("versionNumber");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_major = global::System.Text.Json.JsonEncodedText.Encode("major");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minor = global::System.Text.Json.JsonEncodedText.Encode("minor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_patch = global::System.Text.Json.JsonEncodedText.Encode("patch");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_assetType = global::System.Text.Json.JsonEncodedText.Encode("assetType");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_packageFileRefreshUrl = global::System.Text.Json.JsonEncodedText.Encode("packageFileRefreshUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_version = global::System.Text.Json.JsonEncodedText.Encode("version");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minSupportedVersion = global::System.Text.Json.JsonEncodedText.Encode("minSupportedVersion");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_product = global::System.Text.Json.JsonEncodedText.Encode("product");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pluginAssets = global::System.Text.Json.JsonEncodedText.Encode("pluginAssets");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_winProps = global::System.Text.Json.JsonEncodedText.Encode("winProps");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_message = global::System.Text.Json.JsonEncodedText.Encode("message");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_locations = global::System.Text.Json.JsonEncodedText.Encode("locations");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_path = global::System.Text.Json.JsonEncodedText.Encode("path");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_extensions = global::System.Text.Json.JsonEncodedText.Encode("extensions");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_line = global::System.Text.Json.JsonEncodedText.Encode("line");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_column = global::System.Text.Json.JsonEncodedText.Encode("column");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_data = global::System.Text.Json.JsonEncodedText.Encode("data");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_errors = global::System.Text.Json.JsonEncodedText.Encode("errors");

        public static global::Dorbeza.Generated.Cosmos.PluginDownloadInfoResponseContext Default { get; } = new global::Dorbeza.Generated.Cosmos.PluginDownloadInfoResponseContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
    }
}
