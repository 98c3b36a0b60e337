/*
 * Supplies System.Text.Json contract metadata and direct write routines for GraphQLError,
 * GraphQLLocation, arrays of each, and GraphQLResponse<HomePageResponse>. Each Create_ method
 * first lets a converter registered on the options take over, and otherwise builds a JsonTypeInfo
 * from property descriptors, constructor-parameter descriptors and a serialize handler. Reading
 * goes through the constructor, because every property setter here throws. Writing nests handlers
 * from the outside in: an error array writes each error, and each error writes its location array,
 * which writes each location. Each finished JsonTypeInfo records this context as its
 * OriginatingResolver.
 */
namespace Dorbeza.Generated.Cosmos
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Dorbeza.Generated.Cosmos;
    using global::Dorbeza.Models.GraphQL;

    /// <summary>
    /// Provides a JsonSerializerContext that is capable of serializing and deserializing HomePageResponse types.
    /// </summary>
    public partial class HomePageResponseContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        #nullable disable annotations // Marking accessor as not supporting null.
        /// <summary>
        /// Builds the four property descriptors of GraphQLError in a fixed order: message,
        /// locations, path, extensions. The library calls it lazily through
        /// PropertyMetadataInitializer, so it runs when the contract is first needed, not when the
        /// context is constructed.
        /// </summary>
        private static JsonPropertyInfo[] GraphQLErrorPropInit(JsonSerializerOptions options)
        {
            // The array length of 4 must equal the number of slots filled below. Adding a property
            // without resizing the array throws IndexOutOfRangeException, and an unfilled slot is
            // left null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Describes Message as a string under the JSON name "message". A null Converter means
            // the string converter is taken from the options.
            JsonPropertyInfoValues<global::System.String> info0 = new JsonPropertyInfoValues<global::System.String>
            {
                // The setter throws because the property is init-only. Values can reach a
                // GraphQLError only through the constructor parameters described in
                // GraphQLErrorCtorParamInit.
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Message", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Binds the descriptor to these options, producing the JsonPropertyInfo the serializer
            // reads and writes with.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks Message as non-nullable on both get and set. When the options respect nullable
            // annotations, a null message is rejected, while the other three properties keep the
            // nullable default.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Locations is an array of GraphQLLocation under "locations", and its element contract
            // comes from Create_GraphQLLocationArray.
            JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> info1 = new JsonPropertyInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Locations", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No nullability flags are changed here, so a missing or null "locations" stays
            // allowed and yields a null array.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>(options, info1);

            // Path is held as a nullable JsonElement, so any JSON shape is kept as raw JSON and
            // not bound to a typed model. A GraphQL path, for example, mixes field-name strings
            // and list-index numbers.
            JsonPropertyInfoValues<global::System.Nullable<global::System.Text.Json.JsonElement>> info2 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Text.Json.JsonElement>>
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Path", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Text.Json.JsonElement>>(options, info2);

            // Extensions also stays raw JSON, so arbitrary server-defined keys survive a round
            // trip without a dedicated type.
            JsonPropertyInfoValues<global::System.Nullable<global::System.Text.Json.JsonElement>> info3 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Text.Json.JsonElement>>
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLError).GetProperty("Extensions", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Text.Json.JsonElement>>(options, info3);
            // Slots 0 to 3 are now filled in the same order as the constructor positions in
            // GraphQLErrorCtorParamInit.
            return properties;
        }
        #nullable enable annotations
        /// <summary>
        /// Fast-path writer for a single error. A null error becomes the JSON literal null, and
        /// otherwise all four properties are always written, with nulls written as null rather than
        /// skipped.
        /// </summary>
        private void GraphQLErrorSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError? value)
        {
            if (value == null)
            {
                // Returning right after writing null keeps the writer from opening an object for a
                // missing value.
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The PropName_ values are the property names already encoded for the writer, so names
            // are not encoded again on each call. A null Message is written by Utf8JsonWriter as
            // "message":null.
            writer.WriteString(PropName_message, value.Message);
            writer.WritePropertyName(PropName_locations);
            // Calls the array handler directly instead of going through JsonSerializer, so a null
            // Locations comes out as "locations":null.
            GraphQLLocationArraySerializeHandler(writer, value.Locations);
            writer.WritePropertyName(PropName_path);
            // Goes through the NullableJsonElement contract, so a null Path writes null and a
            // present element is copied out as raw JSON.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Path, NullableJsonElement);
            writer.WritePropertyName(PropName_extensions);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Extensions, NullableJsonElement);
            // Closes the object opened above. Every branch that opens an object must reach this
            // line, or the writer's depth is left unbalanced.
            writer.WriteEndObject();
        }
        #nullable disable annotations // Marking accessor as not supporting null.
        /// <summary>
        /// Describes the constructor parameters used on reads, with Position giving the argument
        /// index. Message has no default value, while the other three default to null, so an absent
        /// JSON property leaves that argument null.
        /// </summary>
        private static JsonParameterInfoValues[] GraphQLErrorCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Position 0 is Message, the only parameter marked non-nullable and the only one
                // without a default.
                Name = "Message",
                ParameterType = typeof(global::System.String),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "Locations",
                ParameterType = typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation[]),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(global::Dorbeza.Models.GraphQL.GraphQLLocation[]),
                IsNullable = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Path",
                ParameterType = typeof(global::System.Nullable<global::System.Text.Json.JsonElement>),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(global::System.Nullable<global::System.Text.Json.JsonElement>),
                IsNullable = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Extensions",
                ParameterType = typeof(global::System.Nullable<global::System.Text.Json.JsonElement>),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = default(global::System.Nullable<global::System.Text.Json.JsonElement>),
                IsNullable = true,
            },
        };

        /// <summary>
        /// Configures the source-generated type contract metadata shim for a given type.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]> Create_GraphQLErrorArray(JsonSerializerOptions options)
        {
            // If the options hold a converter for GraphQLError[], the method returns that
            // converter's contract and builds no metadata itself. OriginatingResolver is set
            // either way.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLError[]>(options, out JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLError[]> jsonTypeInfo))
            {
                // ObjectCreator is null because arrays are built by the library's own array
                // handling. The serialize handler gives a direct write path that skips the
                // converter machinery.
                JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError[]> collectionInfo = new JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLError[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = GraphQLErrorArraySerializeHandler,
                };

                // CreateArrayInfo resolves the element contract for GraphQLError from the same
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                // Null NumberHandling means the setting from the options applies and is not
                // overridden for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the source of the contract, so the options can tell which
            // resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes an error array as a JSON array by sending each element through
        /// GraphQLErrorSerializeHandler. A null array becomes null and a null element becomes a
        /// null array entry. For example, two errors produce [{…},{…}].
        /// </summary>
        private void GraphQLErrorArraySerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLError[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Indexing by Length walks every element in order, so the output order matches the
                // array.
                GraphQLErrorSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        #nullable enable annotations

        /// <summary>
        /// Configures the source-generated type contract metadata shim for a given type.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> Create_GraphQLLocation(JsonSerializerOptions options)
        {
            // Follows the same converter-first pattern as Create_GraphQLErrorArray, but builds an
            // object contract instead of a collection contract.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLLocation>(options, out JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation> objectInfo = new JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation>
                {
                    // GraphQLLocation is built only through its two-int constructor. The creator
                    // casts args[0] and args[1] to int, so their order must match the Position
                    // values in GraphQLLocationCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLLocation((int)args[0], (int)args[1]),
                    PropertyMetadataInitializer = _ => GraphQLLocationPropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLLocationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { typeof(int), typeof(int) }, modifiers: null),
                    SerializeHandler = GraphQLLocationSerializeHandler,
                };

                // CreateObjectInfo combines the creator, the lazy property initializer, the
                // constructor-parameter initializer and the handler into one contract.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        #nullable disable annotations // Marking accessor as not supporting null.
        /// <summary>
        /// Builds the two int property descriptors of GraphQLLocation, Line under "line" and Column
        /// under "column".
        /// </summary>
        private static JsonPropertyInfo[] GraphQLLocationPropInit(JsonSerializerOptions options)
        {
            // The array holds exactly two descriptors and must grow if a property is added.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Line is a plain Int32 with no number-handling override, so it is read from and
            // written as a JSON number.
            JsonPropertyInfoValues<global::System.Int32> info0 = new JsonPropertyInfoValues<global::System.Int32>
            {
                // The setter throws because Line is init-only, so reads set it through constructor
                // argument 0.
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Line", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 0 is Line, the same as its constructor position.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Column follows the same pattern and sits at constructor position 1.
            JsonPropertyInfoValues<global::System.Int32> info1 = new JsonPropertyInfoValues<global::System.Int32>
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
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLLocation).GetProperty("Column", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 1 is Column, the same as its constructor position.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Both slots are filled, so the returned array has no null entries.
            return properties;
        }
        #nullable enable annotations
        private void GraphQLLocationSerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Line is always written first and Column second, the same order as the property
            // descriptors.
            writer.WriteNumber(PropName_line, value.Line);
            writer.WriteNumber(PropName_column, value.Column);
            writer.WriteEndObject();
        }
        #nullable disable annotations // Marking accessor as not supporting null.
        /// <summary>
        /// Neither parameter has a default or allows null, so both line and column are expected as
        /// JSON numbers when reading.
        /// </summary>
        private static JsonParameterInfoValues[] GraphQLLocationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Name matches the Line property, which links the JSON "line" value to argument 0.
                Name = "Line",
                ParameterType = typeof(global::System.Int32),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "Column",
                ParameterType = typeof(global::System.Int32),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Configures the source-generated type contract metadata shim for a given type.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> Create_GraphQLLocationArray(JsonSerializerOptions options)
        {
            // Follows the same converter-first pattern for the location array that
            // Create_GraphQLErrorArray uses for the error array.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>(options, out JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> jsonTypeInfo))
            {
                // The library builds the array on reads, so ObjectCreator stays null. Only the
                // write path gets a custom handler.
                JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]> collectionInfo = new JsonCollectionInfoValues<global::Dorbeza.Models.GraphQL.GraphQLLocation[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = GraphQLLocationArraySerializeHandler,
                };

                // The element contract comes from Create_GraphQLLocation through the same options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // The contract is tagged with this context whether it came from a converter or was
            // built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each location in order. A null array writes null, and an empty array writes [].
        /// GraphQLErrorSerializeHandler calls this method for its "locations" value.
        /// </summary>
        private void GraphQLLocationArraySerializeHandler(Utf8JsonWriter writer, global::Dorbeza.Models.GraphQL.GraphQLLocation[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Opens the JSON array before any element is written, and the loop below must finish
            // before it is closed.
            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Each element goes through GraphQLLocationSerializeHandler, so a null entry
                // becomes a null array item.
                GraphQLLocationSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        #nullable enable annotations

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>> GraphQLResponseHomePageResponse
            => _GraphQLResponseHomePageResponse ??= (JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>>)Options.GetTypeInfo(typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>));
        #nullable disable annotations // Marking accessor as not supporting null.

        /// <summary>
        /// Configures the source-generated type contract metadata shim for a given type.
        /// </summary>
        private JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>> Create_GraphQLResponseHomePageResponse(JsonSerializerOptions options)
        {
            // This is the top-level response contract, and a converter registered on the options
            // for the closed generic type takes precedence here as well.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>>(options, out JsonTypeInfo<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>> jsonTypeInfo))
            {
                // Describes the response as an object built through its three-argument
                // constructor. The serialize handler writes the whole tree through the nested
                // handlers above.
                JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>> objectInfo = new JsonObjectInfoValues<global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>>
                {
                    // The creator casts args[0] to HomePageResponse, args[1] to GraphQLError[] and
                    // args[2] to GraphQLResponseExtensions. The constructor-parameter descriptors
                    // must place these types at positions 0, 1 and 2, or the casts fail at
                    // runtime.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>((HomePageResponse)args[0], (global::Dorbeza.Models.GraphQL.GraphQLError[])args[1], (global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions)args[2]),
                    PropertyMetadataInitializer = _ => GraphQLResponseHomePageResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = GraphQLResponseHomePageResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Models.GraphQL.GraphQLResponse<HomePageResponse>).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { typeof(HomePageResponse), typeof(global::Dorbeza.Models.GraphQL.GraphQLError[]), typeof(global::Dorbeza.Models.GraphQL.GraphQLResponseExtensions) }, modifiers: null),
                    SerializeHandler = GraphQLResponseHomePageResponseSerializeHandler,
                };

                // Building the contract resolves the nested error-array contract from the options,
                // and that contract resolves the location contracts in turn.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaves number handling to the options for the response type as well.
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks the response contract as produced by this context, as for every other contract
            // built here.
            jsonTypeInfo.OriginatingResolver = this;
            // The returned contract is what the public GraphQLResponseHomePageResponse property
            // obtains through Options.GetTypeInfo and caches on first access.
            return jsonTypeInfo;
        }
    }
}
