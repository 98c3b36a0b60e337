/*
 * Supplies System.Text.Json metadata and direct writers for three product-card types and for an
 * array of the preview type, inside a serializer context that also acts as a type-info resolver.
 * Each Create_ method first calls TryGetTypeInfoForRuntimeCustomConverter. When that call returns
 * false, the method builds metadata from three parts: a property initializer that gives each JSON
 * member its getter, setter and names; a constructor-parameter list whose positions index the args
 * array of the creation lambda; and a serialize handler that writes the object field by field.
 * Because ObjectCreator is null, reading JSON can create an instance only through those creation
 * lambdas. Writers call each other for nested values, for example the array writer calling the
 * preview writer once per element.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Generated.Cosmos
{
    public partial class HomePageResponseContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the type info for the preview type. It uses the helper's result when the helper
        /// returns true, and otherwise builds the object metadata below. In both cases the result
        /// is stamped with this context as its resolver.
        /// </summary>
        private JsonTypeInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview> Create_ProductCardBaseFields_Product_ProductElementPack_ProductPreview(JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo already holds usable metadata and none of the
            // block below runs. Only OriginatingResolver is still set on that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview>(options, out JsonTypeInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview> jsonTypeInfo))
            {
                // ObjectCreator is null, so reading JSON has no parameterless path. The
                // parameterized creator receives an args array in the order given by the
                // CtorParamInit positions, and args[0] is the AssetFileUrl string. If a property
                // is added, the lambda index, the parameter Position and the PropInit entry must
                // change together. The attribute-provider factory uses reflection to look up the
                // parameterless instance constructor, public or not.
                JsonObjectInfoValues<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview { AssetFileUrl = (string)args[0] },
                    PropertyMetadataInitializer = _ => ProductCardBaseFields_Product_ProductElementPack_ProductPreviewPropInit(options),
                    ConstructorParameterMetadataInitializer = ProductCardBaseFields_Product_ProductElementPack_ProductPreviewCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ProductCardBaseFields_Product_ProductElementPack_ProductPreviewSerializeHandler
                };

                // CreateObjectInfo ties the creator, the property and parameter initializers and
                // the fast writer into one JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview>(options, objectInfo);
                // A null NumberHandling sets no override for this type, so the number handling
                // configured on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, so type info from the runtime-converter helper also
            // reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the single property descriptor for the preview type. The array size of 1 must
        /// match the number of slots filled below.
        /// </summary>
        private static JsonPropertyInfo[] ProductCardBaseFields_Product_ProductElementPack_ProductPreviewPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            // Maps the CLR property AssetFileUrl to the JSON name "assetFileUrl". The getter and
            // setter are static lambdas that cast the boxed object, so no reflection is needed per
            // access.
            JsonPropertyInfoValues<string> assetFileUrlInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview)obj).AssetFileUrl,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview)obj).AssetFileUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AssetFileUrl",
                JsonPropertyName = "assetFileUrl",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview).GetProperty("AssetFileUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, assetFileUrlInfo);
            // A required member makes deserialization fail with a JsonException when the JSON
            // object omits "assetFileUrl". Required members are also why this value arrives
            // through the creator args rather than a later setter call.
            properties[0].IsRequired = true;
            // These two flags mark the value as non-nullable for reading and writing. The
            // serializer enforces them only when the options ask it to respect nullable
            // annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a preview as {"assetFileUrl": ...} without going through converters. A null
        /// preview becomes a JSON null, so the array writer can pass null elements straight
        /// through.
        /// </summary>
        private void ProductCardBaseFields_Product_ProductElementPack_ProductPreviewSerializeHandler(Utf8JsonWriter writer, global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Utf8JsonWriter.WriteString with a null string writes a JSON null. Output is
            // therefore always an object with one key, even if AssetFileUrl is null at runtime.
            writer.WriteString(PropName_assetFileUrl, value.AssetFileUrl);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the single creator argument. IsMemberInitializer marks AssetFileUrl as a
        /// member set by object initializer rather than a real constructor parameter. Position 0 is
        /// the index the creation lambda reads from args.
        /// </summary>
        private static JsonParameterInfoValues[] ProductCardBaseFields_Product_ProductElementPack_ProductPreviewCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "AssetFileUrl",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Returns array metadata for preview arrays. It follows the same helper-or-build pattern
        /// as the object case, and the element type is given separately to CreateArrayInfo.
        /// </summary>
        private JsonTypeInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]> Create_ProductCardBaseFields_Product_ProductElementPack_ProductPreviewArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]>(options, out JsonTypeInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]> jsonTypeInfo))
            {
                // Only a serialize handler is supplied here. ObjectCreator is null, and the array
                // metadata from CreateArrayInfo takes care of building the array on read.
                JsonCollectionInfoValues<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ProductCardBaseFields_Product_ProductElementPack_ProductPreviewArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As with the object types, the resolver is set after both branches so every returned
            // instance is tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array writes JSON null, and an empty array writes []. Otherwise each element goes
        /// to the preview writer in index order. For a length-2 array holding one preview and one
        /// null, the output is [{"assetFileUrl":...},null].
        /// </summary>
        private void ProductCardBaseFields_Product_ProductElementPack_ProductPreviewArraySerializeHandler(Utf8JsonWriter writer, global::ProductCardBaseFields_Product_ProductElementPack_ProductPreview[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ProductCardBaseFields_Product_ProductElementPack_ProductPreviewSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Returns the library type's info. The creator args carry four required members,
        /// LatestVersion, Id, ProductType and Partner, at indices 0 to 3. These indices match the
        /// positions in ProductCardBaseFields_Product_ProductLibraryCtorParamInit.
        /// </summary>
        private JsonTypeInfo<global::ProductCardBaseFields_Product_ProductLibrary> Create_ProductCardBaseFields_Product_ProductLibrary(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProductCardBaseFields_Product_ProductLibrary>(options, out JsonTypeInfo<global::ProductCardBaseFields_Product_ProductLibrary> jsonTypeInfo))
            {
                // The lambda casts args[2] to ProductType and args[3] to PartnerInfo. A wrong
                // Position value in CtorParamInit would either fail the cast or put a value into
                // the wrong member.
                JsonObjectInfoValues<global::ProductCardBaseFields_Product_ProductLibrary> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProductCardBaseFields_Product_ProductLibrary { LatestVersion = (string)args[0], Id = (string)args[1], ProductType = (global::ProductType)args[2], Partner = (global::PartnerInfo)args[3] },
                    PropertyMetadataInitializer = _ => ProductCardBaseFields_Product_ProductLibraryPropInit(options),
                    ConstructorParameterMetadataInitializer = ProductCardBaseFields_Product_ProductLibraryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductLibrary).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ProductCardBaseFields_Product_ProductLibrarySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProductCardBaseFields_Product_ProductLibrary>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists seven JSON members. Two are declared on the library type itself, and five are
        /// declared on ProductCardBaseFields_Product, whose accessors cast to that type. The order
        /// of this array does not have to match the order the serialize handler uses.
        /// </summary>
        private static JsonPropertyInfo[] ProductCardBaseFields_Product_ProductLibraryPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            JsonPropertyInfoValues<string> latestVersionInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product_ProductLibrary),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product_ProductLibrary)obj).LatestVersion,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product_ProductLibrary)obj).LatestVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LatestVersion",
                JsonPropertyName = "latestVersion",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductLibrary).GetProperty("LatestVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, latestVersionInfo);
            // LatestVersion is required and non-nullable, so JSON without "latestVersion" fails to
            // deserialize.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // DownloadSize is a double? with no required flag and no nullability flags. It may be
            // absent or null in JSON and is set through the setter after construction.
            JsonPropertyInfoValues<double?> downloadSizeInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product_ProductLibrary),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product_ProductLibrary)obj).DownloadSize,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product_ProductLibrary)obj).DownloadSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DownloadSize",
                JsonPropertyName = "downloadSize",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductLibrary).GetProperty("DownloadSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(double?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, downloadSizeInfo);

            // DeclaringType is ProductCardBaseFields_Product, and the getter casts the boxed
            // library object to that type. The Id member belongs to that type rather than to the
            // library type itself.
            JsonPropertyInfoValues<string> idInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Id,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, idInfo);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // ProductType is required, but unlike the string members it gets no IsGetNullable or
            // IsSetNullable settings.
            JsonPropertyInfoValues<global::ProductType> productTypeInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product)obj).ProductType,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).ProductType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProductType",
                JsonPropertyName = "productType",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ProductType), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::ProductType>(options, productTypeInfo);
            properties[3].IsRequired = true;

            // Partner is required and non-nullable, and it is supplied at args[3] when the object
            // is created.
            JsonPropertyInfoValues<global::PartnerInfo> partnerInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Partner,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Partner = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Partner",
                JsonPropertyName = "partner",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Partner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::PartnerInfo), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::PartnerInfo>(options, partnerInfo);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Subtitle and Licenses are optional. They carry no required or nullability flags, so
            // a missing key leaves the member at its default.
            JsonPropertyInfoValues<string> subtitleInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Subtitle,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Subtitle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Subtitle",
                JsonPropertyName = "subtitle",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Subtitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, subtitleInfo);

            JsonPropertyInfoValues<global::ProductLicense[]> licensesInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProductCardBaseFields_Product),
                Converter = null,
                Getter = static obj => ((global::ProductCardBaseFields_Product)obj).Licenses,
                Setter = static (obj, value) => ((global::ProductCardBaseFields_Product)obj).Licenses = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Licenses",
                JsonPropertyName = "licenses",
                AttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product).GetProperty("Licenses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ProductLicense[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // All seven slots are now filled. If the array size stays at 7 while a member is
            // removed, a null entry is left in the returned array.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::ProductLicense[]>(options, licensesInfo);
            return properties;
        }

        /// <summary>
        /// Writes the library object in this order: latestVersion, downloadSize, id, productType,
        /// partner, subtitle, licenses. Every key is written whether or not its value is null,
        /// because no ignore condition is checked here.
        /// </summary>
        private void ProductCardBaseFields_Product_ProductLibrarySerializeHandler(Utf8JsonWriter writer, global::ProductCardBaseFields_Product_ProductLibrary value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_latestVersion, value.LatestVersion);
            writer.WritePropertyName(PropName_downloadSize);
            // The nullable double goes through the general serializer with the NullableDouble type
            // info. A null DownloadSize therefore comes out as JSON null, and a value is written
            // as a number.
            JsonSerializer.Serialize(writer, value.DownloadSize, NullableDouble);
            writer.WriteString(PropName_id, value.Id);
            writer.WritePropertyName(PropName_productType);
            // ProductType is written through this context's ProductType type info, so the
            // converter chosen for that type decides its JSON form.
            JsonSerializer.Serialize(writer, value.ProductType, this.ProductType);
            writer.WritePropertyName(PropName_partner);
            // Partner and Licenses are handed straight to the PartnerInfo and ProductLicense-array
            // writers elsewhere in this class. The property name is written first, and those
            // writers emit only the value.
            PartnerInfoSerializeHandler(writer, value.Partner);
            writer.WriteString(PropName_subtitle, value.Subtitle);
            writer.WritePropertyName(PropName_licenses);
            ProductLicenseArraySerializeHandler(writer, value.Licenses);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Four creator entries with positions 0 to 3, all member initializers and non-nullable.
        /// The Position values must match the args indices read by the library creation lambda.
        /// </summary>
        private static JsonParameterInfoValues[] ProductCardBaseFields_Product_ProductLibraryCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "LatestVersion",
                ParameterType = typeof(string),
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
                ParameterType = typeof(global::ProductType),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Partner",
                ParameterType = typeof(global::PartnerInfo),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Returns the plugin type's info. Its creator takes PluginAssets, Id, ProductType and
        /// Partner at args 0 to 3, and its property initializer, parameter list and writer are the
        /// plugin-named methods of this class.
        /// </summary>
        private JsonTypeInfo<global::ProductCardBaseFields_Product_ProductPlugin> Create_ProductCardBaseFields_Product_ProductPlugin(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProductCardBaseFields_Product_ProductPlugin>(options, out JsonTypeInfo<global::ProductCardBaseFields_Product_ProductPlugin> jsonTypeInfo))
            {
                // Here args[0] is cast to a PluginAssetInfo array and the remaining three match
                // the library layout. A mismatch between these indices and the plugin parameter
                // positions breaks construction on read.
                JsonObjectInfoValues<global::ProductCardBaseFields_Product_ProductPlugin> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProductCardBaseFields_Product_ProductPlugin { PluginAssets = (global::PluginAssetInfo[])args[0], Id = (string)args[1], ProductType = (global::ProductType)args[2], Partner = (global::PartnerInfo)args[3] },
                    PropertyMetadataInitializer = _ => ProductCardBaseFields_Product_ProductPluginPropInit(options),
                    ConstructorParameterMetadataInitializer = ProductCardBaseFields_Product_ProductPluginCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProductCardBaseFields_Product_ProductPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ProductCardBaseFields_Product_ProductPluginSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProductCardBaseFields_Product_ProductPlugin>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As in the other factories, the resolver is set on both paths before the type info is
            // returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
