/*
 * Supplies System.Text.Json metadata and direct write handlers for ProductPageSectionFields,
 * arrays of it, and its nested ProductPageSectionDynamic type, as part of the
 * HomePageResponseContext resolver. Each Create_ method first checks the options for a converter
 * registered at runtime. Only when there is none does it build the contract from the object,
 * collection, property and constructor-parameter descriptions here. In both cases it then stamps
 * this context as the originating resolver. ProductPageSectionFields is described with no
 * properties. ProductPageSectionDynamic has ten properties, five of them required and passed to
 * its object initializer during deserialization, while the serialize handlers write JSON directly
 * by reaching into other type-info members and handlers of this same context.
 */
namespace Dorbeza.Generated.Cosmos
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Collections.ObjectModel;
    using global::System.Text.Json.Serialization.Metadata;
    
    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the contract for ProductPageSectionFields. If the options carry a converter for
        /// this type, its type info is kept and the object description is skipped. Otherwise an
        /// object contract is built that creates instances with a plain parameterless constructor
        /// call and reads and writes no members.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields> Create_ProductPageSectionFields(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo already holds converter-backed metadata, so the
            // whole block is bypassed and only the resolver stamp below applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZalraVex.Cosmos.ProductPageSectionFields>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields> jsonTypeInfo))
            {
                // The parameterized creator and constructor-parameter initializer are null because
                // instances need no arguments. SerializeHandler is null, so writing this type goes
                // through the converter built from the property metadata, which is empty.
                // ConstructorAttributeProviderFactory looks up the parameterless constructor,
                // public or not, only so its attributes can be read.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZalraVex.Cosmos.ProductPageSectionFields> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ZalraVex.Cosmos.ProductPageSectionFields(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProductPageSectionFieldsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };
    
                // The property-initializer lambda ignores its own argument and calls the PropInit
                // method with the options captured from this method, so both must stay the same
                // instance.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves the options-wide number handling in effect for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Set after either branch, so the returned info always names this context as its
            // source, whether it came from a runtime converter or from the metadata above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
        /// <summary>
        /// Returns the property list for ProductPageSectionFields, which has zero entries; as a
        /// result every instance is written as an empty object, e.g. {}.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductPageSectionFieldsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // With zero entries, keys in incoming JSON have nothing to bind to and are passed
            // over, unless the options are set to reject unmapped members.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
            return properties;
        }
    
        /// <summary>
        /// Builds the contract for ProductPageSectionFields[], yielding to a runtime converter for
        /// the array type in the same way as the element method above.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields[]> Create_ProductPageSectionFieldsArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZalraVex.Cosmos.ProductPageSectionFields[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields[]> jsonTypeInfo))
            {
                // Arrays need no creator delegate, so ObjectCreator is null. The handler below
                // gives the library a direct write path for the array.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::ZalraVex.Cosmos.ProductPageSectionFields[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ProductPageSectionFieldsArraySerializeHandler
                };
    
                // CreateArrayInfo produces an array contract whose elements are handled as
                // ProductPageSectionFields values; number handling is again left to the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes an array directly. A null array becomes the JSON literal null; otherwise each
        /// element is written in index order. For example, two non-null elements produce [{},{}],
        /// given the empty property list of the element type.
        /// </summary>
        private void ProductPageSectionFieldsArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZalraVex.Cosmos.ProductPageSectionFields[] value)
        {
            // Checked before WriteStartArray so a null array yields null rather than an empty
            // array [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Start and end markers wrap the loop, so an empty array is written as [].
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                // Each element is serialized through the type info exposed by this context's
                // ProductPageSectionFields member, so element output follows that contract and not
                // logic of its own.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], this.ProductPageSectionFields);
            }
            writer.WriteEndArray();
        }
    
        /// <summary>
        /// Builds the contract for the nested ProductPageSectionDynamic type. It has no plain
        /// creator. During deserialization the five initializer values are gathered first and the
        /// instance is built in one step. The remaining five properties are then assigned through
        /// their setters.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic> Create_ProductPageSectionFields_ProductPageSectionDynamic(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic> jsonTypeInfo))
            {
                // The args indexes used in the creator must match the Position values in the
                // constructor-parameter list further down, and each cast must match that entry's
                // ParameterType. Changing one side without the other makes a value land in the
                // wrong member or fail its cast.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic(){
                        // For example, JSON with title "Deals" plus dynamicCardStyle,
                        // productCards, ordering and priceFilter gives args[0] = "Deals" and
                        // args[1] to args[4] the converted values. All five are assigned in this
                        // object initializer on a fresh instance.
                        Title = (string)args[0],
                        DynamicCardStyle = (global::ZalraVex.Cosmos.ProductPageDynamicSectionCardStyle)args[1],
                        ProductCards = (global::ZalraVex.Cosmos.ProductCardFields[])args[2],
                        Ordering = (global::ZalraVex.Cosmos.ProductSearchOrdering)args[3],
                        PriceFilter = (global::ZalraVex.Cosmos.ProductSearchPriceFilter)args[4]
                        },
                    PropertyMetadataInitializer = _ => ProductPageSectionFields_ProductPageSectionDynamicPropInit(options),
                    ConstructorParameterMetadataInitializer = ProductPageSectionFields_ProductPageSectionDynamicCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ProductPageSectionFields_ProductPageSectionDynamicSerializeHandler
                };
    
                // Both the direct SerializeHandler and the property metadata are registered, so
                // the library can write either way. The two must therefore list the same
                // properties under the same JSON names.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Stamped on both the converter-backed and metadata-built info, as in the other
            // Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
        /// <summary>
        /// Describes the ten properties of ProductPageSectionDynamic in array order, which is the
        /// order used when writing from metadata. Indexes 0, 2, 3, 5 and 7 are flagged required;
        /// these are exactly the five members that feed the object initializer. The other five are
        /// optional and set through setters after construction.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductPageSectionFields_ProductPageSectionDynamicPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 10 matches slots 0 through 9, each filled exactly once below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];
    
            // Each info block pairs the C# property name with its camelCase JSON name and supplies
            // static getter and setter delegates that cast the boxed object to
            // ProductPageSectionDynamic. AttributeProviderFactory finds the property by name and
            // return type when attributes are requested.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).Title,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).Title = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = "title",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            // Title is required, so a JSON object without a title key fails deserialization with a
            // JsonException.
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            property0.IsRequired = true;
            // IsGetNullable and IsSetNullable set to false mark Title as not taking null on write
            // or read. The library enforces this when the options respect nullable annotations.
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;
            properties[0] = property0;
    
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).SelfContainedTitle,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).SelfContainedTitle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SelfContainedTitle",
                JsonPropertyName = "selfContainedTitle",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("SelfContainedTitle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            // SelfContainedTitle keeps the defaults: optional and nullable, so a missing key
            // simply leaves the property unassigned.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
    
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductPageDynamicSectionCardStyle>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).DynamicCardStyle,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).DynamicCardStyle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DynamicCardStyle",
                JsonPropertyName = "dynamicCardStyle",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("DynamicCardStyle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductPageDynamicSectionCardStyle), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // DynamicCardStyle is required, so a missing dynamicCardStyle key fails
            // deserialization.
            property2.IsRequired = true;
            properties[2] = property2;
    
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductCardFields[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).ProductCards,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).ProductCards = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProductCards",
                JsonPropertyName = "productCards",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("ProductCards", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductCardFields[]), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // ProductCards is required and, like Title, marked non-nullable on both get and set.
            // Under respected nullable annotations, a null productCards value is rejected in
            // either direction.
            property3.IsRequired = true;
            property3.IsGetNullable = false;
            property3.IsSetNullable = false;
            properties[3] = property3;
    
            // IsShuffled is an optional nullable bool, so its key may hold true, false or null.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).IsShuffled,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).IsShuffled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsShuffled",
                JsonPropertyName = "isShuffled",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("IsShuffled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool?), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
    
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductSearchOrdering>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).Ordering,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).Ordering = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ordering",
                JsonPropertyName = "ordering",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("Ordering", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductSearchOrdering), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            var property5 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Ordering is required, as is PriceFilter further down. They also appear as
            // constructor-parameter entries at positions 3 and 4.
            property5.IsRequired = true;
            properties[5] = property5;
    
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).PartnerId,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).PartnerId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PartnerId",
                JsonPropertyName = "partnerId",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("PartnerId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            // PartnerId is an optional string with default nullability. The direct handler writes
            // it as a string or as JSON null.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
    
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductSearchPriceFilter>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).PriceFilter,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).PriceFilter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PriceFilter",
                JsonPropertyName = "priceFilter",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("PriceFilter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductSearchPriceFilter), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            var property7 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            property7.IsRequired = true;
            properties[7] = property7;
    
            // OnSaleFilter here and ProductType next are optional nullable value types, so null is
            // a valid value for both keys.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductSearchOnSaleFilter?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).OnSaleFilter,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).OnSaleFilter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OnSaleFilter",
                JsonPropertyName = "onSaleFilter",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("OnSaleFilter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductSearchOnSaleFilter?), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
    
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZalraVex.Cosmos.ProductType?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic),
                Converter = null,
                Getter = static obj => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).ProductType,
                Setter = static (obj, value) => ((global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic)obj).ProductType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProductType",
                JsonPropertyName = "productType",
                AttributeProviderFactory = static () => typeof(global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic).GetProperty("ProductType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::ZalraVex.Cosmos.ProductType?), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
    
            // Returned in index order. Reordering entries changes the key order of metadata-based
            // output but not that of the direct handler below, which has its own fixed sequence.
            return properties;
        }
    
        /// <summary>
        /// Writes a ProductPageSectionDynamic directly as one JSON object holding all ten keys,
        /// including those whose value is null, since no ignore condition is applied. Keys appear
        /// in the order title, selfContainedTitle, dynamicCardStyle, productCards, isShuffled,
        /// ordering, partnerId, priceFilter, onSaleFilter, productType. The PropName_ names used
        /// here must match the JsonPropertyName values in the metadata.
        /// </summary>
        private void ProductPageSectionFields_ProductPageSectionDynamicSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZalraVex.Cosmos.ProductPageSectionFields.ProductPageSectionDynamic? value)
        {
            // A null section becomes the literal null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // WriteString with a null string writes the key with a JSON null value, e.g.
            // "title":null.
            writer.WriteString(PropName_title, value.Title);
            writer.WriteString(PropName_selfContainedTitle, value.SelfContainedTitle);
            writer.WritePropertyName(PropName_dynamicCardStyle);
            // Nested values go through this context's type-info members, so each is written by its
            // own contract after its property name has been written.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.DynamicCardStyle, this.ProductPageDynamicSectionCardStyle);
            writer.WritePropertyName(PropName_productCards);
            // The cards array is handed straight to this context's
            // ProductCardFieldsArraySerializeHandler rather than through JsonSerializer; that
            // handler writes the value that follows the productCards name.
            this.ProductCardFieldsArraySerializeHandler(writer, value.ProductCards);
            writer.WritePropertyName(PropName_isShuffled);
            // The NullableBoolean contract writes true, false or null. The isShuffled key is
            // present in every case.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.IsShuffled, this.NullableBoolean);
            writer.WritePropertyName(PropName_ordering);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Ordering, this.ProductSearchOrdering);
            writer.WriteString(PropName_partnerId, value.PartnerId);
            writer.WritePropertyName(PropName_priceFilter);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.PriceFilter, this.ProductSearchPriceFilter);
            writer.WritePropertyName(PropName_onSaleFilter);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OnSaleFilter, this.NullableProductSearchOnSaleFilter);
            writer.WritePropertyName(PropName_productType);
            // The nullable contracts for OnSaleFilter and ProductType write null when the value
            // has none, so both keys are always emitted.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ProductType, this.NullableProductType);
            // Closes the object; every path past the null check writes all ten pairs before
            // reaching here.
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// Lists the five values that must be collected before a ProductPageSectionDynamic can be
        /// created. IsMemberInitializer set to true marks them as members assigned in the object
        /// initializer rather than real constructor arguments. IsNullable false records that none
        /// of them takes null. Positions 0 to 4 index the args array read by the creator in
        /// Create_ProductPageSectionFields_ProductPageSectionDynamic.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProductPageSectionFields_ProductPageSectionDynamicCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is the C# property name, matching PropertyName in the property metadata;
                // this link carries a value read under a JSON key into its args slot. For example,
                // the value of "ordering" is read through the Ordering property and stored at
                // Position 3.
                Name = "Title",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DynamicCardStyle",
                ParameterType = typeof(global::ZalraVex.Cosmos.ProductPageDynamicSectionCardStyle),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ProductCards",
                ParameterType = typeof(global::ZalraVex.Cosmos.ProductCardFields[]),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Ordering",
                ParameterType = typeof(global::ZalraVex.Cosmos.ProductSearchOrdering),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PriceFilter",
                ParameterType = typeof(global::ZalraVex.Cosmos.ProductSearchPriceFilter),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
    }
}
