#nullable enable
#pragma warning disable CS0612, CS0618, CS0649, CS1570, CS1591, CS8600, CS8601, CS8602, CS8603, CS8604, CS8618, CS8620, CS8631, CS8765, SYSLIB1104

namespace Dorbeza.Generated.Cosmos
{
    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Implementation of JsonTypeInfo<T> is somewhat opaque to the analyzer")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductCardBaseFields_Product_ProductPluginPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.PluginAssetInfo[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin)obj).PluginAssets,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin)obj).PluginAssets = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PluginAssets",
                JsonPropertyName = "pluginAssets",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin).GetProperty("PluginAssets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.PluginAssetInfo[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.PluginAssetInfo[]>(options, info0);
            property0.IsRequired = true;
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;
            properties[0] = property0;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.WinEffectProps>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin)obj).WinProps,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin)obj).WinProps = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "WinProps",
                JsonPropertyName = "winProps",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin).GetProperty("WinProps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.WinEffectProps), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.WinEffectProps>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Id,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            property2.IsRequired = true;
            property2.IsGetNullable = false;
            property2.IsSetNullable = false;
            properties[2] = property2;
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).ProductType,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).ProductType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProductType",
                JsonPropertyName = "productType",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.ProductType), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductType>(options, info3);
            property3.IsRequired = true;
            properties[3] = property3;
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.PartnerInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Partner,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Partner = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Partner",
                JsonPropertyName = "partner",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.PartnerInfo>(options, info4);
            property4.IsRequired = true;
            property4.IsGetNullable = false;
            property4.IsSetNullable = false;
            properties[4] = property4;
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Subtitle,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Subtitle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Subtitle",
                JsonPropertyName = "subtitle",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Licenses,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Licenses = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Licenses",
                JsonPropertyName = "licenses",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.ProductLicense[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductLicense[]>(options, info6);
            return properties;
        }

        private void ProductCardBaseFields_Product_ProductPluginSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_pluginAssets);
            this.PluginAssetInfoArraySerializeHandler(writer, value.PluginAssets);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_winProps);
            this.WinEffectPropsSerializeHandler(writer, value.WinProps);
            writer.WriteString(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_id, value.Id);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_productType);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ProductType, this.ProductType);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_partner);
            this.PartnerInfoSerializeHandler(writer, value.Partner);
            writer.WriteString(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_subtitle, value.Subtitle);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_licenses);
            this.ProductLicenseArraySerializeHandler(writer, value.Licenses);
            writer.WriteEndObject();
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Implementation of JsonTypeInfo<T> is somewhat opaque to the analyzer")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Converter instances are non-generic, reference types, and therefore do not require runtime code generation.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ProductCardBaseFields_Product_ProductPluginCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new() { Name = "PluginAssets", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.PluginAssetInfo[]), Position = 0, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "Id", ParameterType = typeof(string), Position = 1, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "ProductType", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductType), Position = 2, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "Partner", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo), Position = 3, IsNullable = false, IsMemberInitializer = true },
            };
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial> Create_ProductCardBaseFields_Product_ProductTutorial(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (global::System.Object?[] args) => new global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial { TutorialAssets = (global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[])args[0], Id = (string)args[1], ProductType = (global::Dorbeza.Generated.Cosmos.ProductType)args[2], Partner = (global::Dorbeza.Generated.Cosmos.PartnerInfo)args[3] },
                    PropertyMetadataInitializer = _ => global::Dorbeza.Generated.Cosmos.HomePageResponseContext.ProductCardBaseFields_Product_ProductTutorialPropInit(options),
                    ConstructorParameterMetadataInitializer = global::Dorbeza.Generated.Cosmos.HomePageResponseContext.ProductCardBaseFields_Product_ProductTutorialCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ProductCardBaseFields_Product_ProductTutorialSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Implementation of JsonTypeInfo<T> is somewhat opaque to the analyzer")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductCardBaseFields_Product_ProductTutorialPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial)obj).TutorialAssets,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial)obj).TutorialAssets = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TutorialAssets",
                JsonPropertyName = "tutorialAssets",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial).GetProperty("TutorialAssets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[]>(options, info0);
            property0.IsRequired = true;
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;
            properties[0] = property0;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Id,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            property1.IsRequired = true;
            property1.IsGetNullable = false;
            property1.IsSetNullable = false;
            properties[1] = property1;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).ProductType,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).ProductType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProductType",
                JsonPropertyName = "productType",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.ProductType), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductType>(options, info2);
            property2.IsRequired = true;
            properties[2] = property2;
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.PartnerInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Partner,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Partner = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Partner",
                JsonPropertyName = "partner",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.PartnerInfo>(options, info3);
            property3.IsRequired = true;
            property3.IsGetNullable = false;
            property3.IsSetNullable = false;
            properties[3] = property3;
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Subtitle,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Subtitle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Subtitle",
                JsonPropertyName = "subtitle",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductLicense[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Licenses,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product)obj).Licenses = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Licenses",
                JsonPropertyName = "licenses",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Generated.Cosmos.ProductLicense[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductLicense[]>(options, info5);
            return properties;
        }

        private void ProductCardBaseFields_Product_ProductTutorialSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_tutorialAssets);
            this.TutorialAssetInfoArraySerializeHandler(writer, value.TutorialAssets);
            writer.WriteString(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_id, value.Id);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_productType);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ProductType, this.ProductType);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_partner);
            this.PartnerInfoSerializeHandler(writer, value.Partner);
            writer.WriteString(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_subtitle, value.Subtitle);
            writer.WritePropertyName(global::Dorbeza.Generated.Cosmos.HomePageResponseContext.PropName_licenses);
            this.ProductLicenseArraySerializeHandler(writer, value.Licenses);
            writer.WriteEndObject();
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Converter instances are non-generic, reference types, and therefore do not require runtime code generation.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ProductCardBaseFields_Product_ProductTutorialCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new() { Name = "TutorialAssets", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[]), Position = 0, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "Id", ParameterType = typeof(string), Position = 1, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "ProductType", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductType), Position = 2, IsNullable = false, IsMemberInitializer = true },
                new() { Name = "Partner", ParameterType = typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo), Position = 3, IsNullable = false, IsMemberInitializer = true },
            };
        }

    }
}
#pragma warning restore CS0612, CS0618, CS0649, CS1570, CS1591, CS8600, CS8601, CS8602, CS8603, CS8604, CS8618, CS8620, CS8631, CS8765, SYSLIB1104
#nullable restore
