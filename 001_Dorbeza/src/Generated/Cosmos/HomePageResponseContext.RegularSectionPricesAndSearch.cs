/*
 * Builds System.Text.Json metadata for a regular product page section, the purchase and
 * subscription license price objects, and three search enums, one of them also in nullable form.
 * Each object type gets a Create_ method that bundles a parameterized creator, a property
 * initializer, constructor-parameter descriptors and a serialize handler, which the serializer
 * consumes lazily. Required members are filled through the creator's object initializer from an
 * args array whose positions match the CtorParamInit entries. Optional members are assigned
 * afterwards through the property setters. Enum types get value metadata wrapped around a
 * converter instead of property lists. The public properties cache what Options.GetTypeInfo
 * returns, so repeated lookups reuse one metadata instance per context.
 */
#pragma warning disable CS0612
#nullable enable
namespace Dorbeza.Generated.Cosmos
{
        public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext
        {
            /// <summary>
            /// Produces the metadata the serializer uses for the regular page section. The property
            /// and constructor-parameter arrays are not built here; they are handed over as
            /// delegates and run only when the serializer first needs them.
            /// </summary>
            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular> Create_ProductPageSectionFields_ProductPageSectionRegular(global::System.Text.Json.JsonSerializerOptions options)
            {
                // When the helper yields type info through the out variable, all of the object
                // metadata below is skipped and only OriginatingResolver is set on the returned
                // instance.
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular>? jsonTypeInfo))
                {
                    // ObjectCreator is null, so deserialization always goes through the
                    // parameterized creator. The serializer fills args by parameter Position:
                    // args[0] is Title, args[1] is CardStyle and args[2] is ProductCards, matching
                    // the order in
                    // ProductPageSectionFields_ProductPageSectionRegularCtorParamInit. The object
                    // is then built with a parameterless constructor plus an object initializer,
                    // which is how required members get values. The property initializer ignores
                    // its argument and captures options from this call. The constructor attribute
                    // factory looks up the parameterless instance constructor only when attributes
                    // are requested.
                    global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular> objectInfo = new()
                    {
                        ObjectCreator = null,
                        ObjectWithParameterizedConstructorCreator = static (args) => new global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular() { Title = (string?)args[0], CardStyle = (global::Dorbeza.Generated.Cosmos.ProductCardStyle)args[1], ProductCards = (global::Dorbeza.Generated.Cosmos.ProductCardFields[])args[2] },
                        PropertyMetadataInitializer = _ => ProductPageSectionFields_ProductPageSectionRegularPropInit(options),
                        ConstructorParameterMetadataInitializer = ProductPageSectionFields_ProductPageSectionRegularCtorParamInit,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                        SerializeHandler = ProductPageSectionFields_ProductPageSectionRegularSerializeHandler
                    };

                    // Combines the options with the bundled delegates into the final JsonTypeInfo.
                    // Nothing from the property initializer runs yet.
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular>(options, objectInfo);
                    // A null value sets no number-handling override for this type, so whatever the
                    // options specify still applies.
                    jsonTypeInfo.NumberHandling = null;
                }

                // Records this context as the source of the metadata on both paths, including type
                // info that came from the helper.
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// Describes the five serializable members in the order the serializer walks them. The
            /// array index has to match each propertyN slot below.
            /// </summary>
            private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductPageSectionFields_ProductPageSectionRegularPropInit(global::System.Text.Json.JsonSerializerOptions options)
            {
                // The length is fixed at 5, so adding a member to the type means growing this
                // array and filling the new slot. An unfilled slot would stay null.
                var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

                // Maps the CLR name Title to the JSON name title. The setter's null-forgiving
                // operator only silences the compiler and does not stop a null from being
                // assigned.
                var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).Title,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).Title = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Title",
                    JsonPropertyName = "title",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetProperty("Title", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
                };
                // The reflection lookup in AttributeProviderFactory finds Title by a literal name
                // and an exact string type, so renaming the property or changing its type breaks
                // attribute discovery.
                var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
                // Deserializing an object that lacks "title" fails, because the member is
                // required. This goes together with its IsMemberInitializer entry at position 0.
                property0.IsRequired = true;
                // Both nullability flags are false, so when the options enforce nullable
                // annotations a JSON null for title is rejected on read and a null Title is
                // rejected on write.
                property0.IsGetNullable = false;
                property0.IsSetNullable = false;
                properties[0] = property0;

                // SelfContainedTitle is optional. It is not required, has no nullability flags
                // set, and is missing from the constructor parameters, so it is assigned through
                // its setter after the object is created.
                var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).SelfContainedTitle,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).SelfContainedTitle = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "SelfContainedTitle",
                    JsonPropertyName = "selfContainedTitle",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetProperty("SelfContainedTitle", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
                };
                var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
                // Slot 1 keeps the declaration order, and the serialize handler writes the members
                // in that same order.
                properties[1] = property1;

                // CardStyle is a value type, so no nullability flags apply. Its converter comes
                // from the options, since Converter is null.
                var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductCardStyle>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).CardStyle,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).CardStyle = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CardStyle",
                    JsonPropertyName = "cardStyle",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetProperty("CardStyle", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardStyle), global::System.Array.Empty<global::System.Type>(), null)
                };
                var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductCardStyle>(options, info2);
                // Required, so JSON without "cardStyle" fails instead of leaving the enum at its
                // default value.
                property2.IsRequired = true;
                properties[2] = property2;

                // ProductCards is an array of card objects whose element metadata is resolved from
                // the options when needed.
                var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductCardFields[]>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).ProductCards,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).ProductCards = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ProductCards",
                    JsonPropertyName = "productCards",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetProperty("ProductCards", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields[]), global::System.Array.Empty<global::System.Type>(), null)
                };
                var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductCardFields[]>(options, info3);
                // Required and non-nullable in both directions. An absent or null "productCards"
                // is rejected under the same conditions as title.
                property3.IsRequired = true;
                property3.IsGetNullable = false;
                property3.IsSetNullable = false;
                properties[3] = property3;

                // IsShuffled is a nullable bool. It is optional with no nullability flags, so an
                // absent value leaves it null.
                var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).IsShuffled,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular)obj).IsShuffled = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsShuffled",
                    JsonPropertyName = "isShuffled",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular).GetProperty("IsShuffled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
                };
                var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info4);
                properties[4] = property4;

                // Only the serializer consumes the filled array, through
                // PropertyMetadataInitializer.
                return properties;
            }

            /// <summary>
            /// Writes the section directly to the writer in a fixed member order: title,
            /// selfContainedTitle, cardStyle, productCards, isShuffled. This order matches the
            /// property array. All five members are written every time, with no per-property ignore
            /// rules.
            /// </summary>
            private void ProductPageSectionFields_ProductPageSectionRegularSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular? value)
            {
                // A null section becomes a JSON null, not an empty object.
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }

                writer.WriteStartObject();
                // PropName_ fields hold the JSON names, so a change to JsonPropertyName above also
                // has to be reflected in them to keep both paths consistent.
                writer.WriteString(PropName_title, value.Title);
                // SelfContainedTitle may be null here, and it is still written as a property
                // instead of being omitted.
                writer.WriteString(PropName_selfContainedTitle, value.SelfContainedTitle);
                writer.WritePropertyName(PropName_cardStyle);
                // Delegates to this context's ProductCardStyle metadata so the enum is written by
                // the same converter that reads it.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value.CardStyle, this.ProductCardStyle);
                writer.WritePropertyName(PropName_productCards);
                // The array goes to its own handler instead of the general serializer entry point.
                ProductCardFieldsArraySerializeHandler(writer, value.ProductCards);
                writer.WritePropertyName(PropName_isShuffled);
                // Uses the NullableBoolean metadata, so a null IsShuffled is written as a JSON
                // null.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value.IsShuffled, NullableBoolean);
                writer.WriteEndObject();
            }

            /// <summary>
            /// Lists the members the creator receives through args. Position is the index into that
            /// array, and IsMemberInitializer marks them as object-initializer assignments rather
            /// than real constructor parameters. Only the three required members appear here;
            /// optional members go through their setters.
            /// </summary>
            private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ProductPageSectionFields_ProductPageSectionRegularCtorParamInit()
            {
                return
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
                {
                    new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                    {
                        // Name must equal the property name so the serializer can pair this
                        // parameter with the Title property metadata.
                        Name = "Title",
                        ParameterType = typeof(string),
                        Position = 0,
                        IsNullable = false,
                        IsMemberInitializer = true
                    },
                    new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                    {
                        Name = "CardStyle",
                        ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardStyle),
                        Position = 1,
                        IsNullable = false,
                        IsMemberInitializer = true
                    },
                    new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                    {
                        // Position 2 lines up with args[2] in the creator's cast to a
                        // ProductCardFields array.
                        Name = "ProductCards",
                        ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields[]),
                        Position = 2,
                        IsNullable = false,
                        IsMemberInitializer = true
                    }
                };
            }

            /// <summary>
            /// Builds the metadata for purchase-license prices in the same shape as the page
            /// section: a parameterized creator for the required member, and setters for the rest.
            /// </summary>
            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices> Create_ProductPurchaseLicenseFields_LicensePrices(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices>? jsonTypeInfo))
                {
                    // Only BasePrice passes through args[0]. DiscountPrice is set afterwards
                    // through its setter when it appears in the JSON.
                    global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices> objectInfo = new()
                    {
                        ObjectCreator = null,
                        ObjectWithParameterizedConstructorCreator = static (args) => new global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices() { BasePrice = (global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)args[0] },
                        PropertyMetadataInitializer = _ => ProductPurchaseLicenseFields_LicensePricesPropInit(options),
                        ConstructorParameterMetadataInitializer = ProductPurchaseLicenseFields_LicensePricesCtorParamInit,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                        SerializeHandler = ProductPurchaseLicenseFields_LicensePricesSerializeHandler
                    };

                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices>(options, objectInfo);
                    // No number-handling override at the type level; the options' setting applies.
                    jsonTypeInfo.NumberHandling = null;
                }

                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// Two members: a required base price and an optional discount price.
            /// </summary>
            private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductPurchaseLicenseFields_LicensePricesPropInit(global::System.Text.Json.JsonSerializerOptions options)
            {
                var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

                var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices)obj).BasePrice,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices)obj).BasePrice = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "BasePrice",
                    JsonPropertyName = "basePrice",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices).GetProperty("BasePrice", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice), global::System.Array.Empty<global::System.Type>(), null)
                };
                // BasePrice is required and non-nullable, so missing or null JSON for it fails
                // under the same rules as the required members above.
                var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice>(options, info0);
                property0.IsRequired = true;
                property0.IsGetNullable = false;
                property0.IsSetNullable = false;
                properties[0] = property0;

                // DiscountPrice has its own price type, separate from BasePrice. It is neither
                // required nor listed as a constructor parameter.
                var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices),
                    Converter = null,
                    Getter = static obj => ((global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices)obj).DiscountPrice,
                    Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices)obj).DiscountPrice = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "DiscountPrice",
                    JsonPropertyName = "discountPrice",
                    AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices).GetProperty("DiscountPrice", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice), global::System.Array.Empty<global::System.Type>(), null)
                };
                var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice>(options, info1);
                properties[1] = property1;

                return properties;
            }

            /// <summary>
            /// Writes basePrice and then discountPrice, always emitting both names, or writes null
            /// for a null object.
            /// </summary>
            private void ProductPurchaseLicenseFields_LicensePricesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.ProductPurchaseLicenseFields_LicensePrices? value)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }

                writer.WriteStartObject();
                writer.WritePropertyName(PropName_basePrice);
                LicensePrices_BasePrice_LicensePriceSerializeHandler(writer, value.BasePrice);
                writer.WritePropertyName(PropName_discountPrice);
                // DiscountPrice is passed on even when it is null; the handler called here decides
                // what is written for it.
                LicensePrices_DiscountPrice_LicensePriceSerializeHandler(writer, value.DiscountPrice);
                writer.WriteEndObject();
            }

            /// <summary>
            /// A single member-initializer entry whose position 0 matches args[0] in the creator.
            /// </summary>
            private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ProductPurchaseLicenseFields_LicensePricesCtorParamInit()
            {
                return
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
                {
                    new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                    {
                        Name = "BasePrice",
                        ParameterType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice),
                        Position = 0,
                        IsNullable = false,
                        IsMemberInitializer = true
                    }
                };
            }

            /// <summary>
            /// Enum metadata is value metadata: one converter handles the whole value, and there is
            /// no property list or creator.
            /// </summary>
            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter> Create_ProductSearchOnSaleFilter(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>? jsonTypeInfo))
                {
                    // A new DefaultFallbackStringEnumConverter instance for this enum passes
                    // through the context's ExpandConverter helper together with the options
                    // before it is used.
                    global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>(), options, true);
                    // Wraps the expanded converter as the metadata for this enum type.
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>(options, converter);
                }

                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// The first read asks Options for the metadata and stores it in the backing field.
            /// Later reads return the stored instance, and ??= only assigns while the field is
            /// null.
            /// </summary>
            public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>> NullableProductSearchOnSaleFilter
            {
                get => _NullableProductSearchOnSaleFilter ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>));
            }

            /// <summary>
            /// Metadata for the nullable form of the on-sale filter. It reuses the enum's own
            /// converter instead of declaring a separate one.
            /// </summary>
            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>> Create_NullableProductSearchOnSaleFilter(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>>? jsonTypeInfo))
                {
                    // GetNullableConverter takes the converter registered for the underlying enum
                    // from the options and wraps it to handle JSON null. The enum's own metadata,
                    // with its custom converter, therefore decides how non-null values are read
                    // and written.
                    global::System.Text.Json.Serialization.JsonConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter?> valueConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>(options);
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter>>(options, valueConverter);
                }

                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// Cached lookup of the ordering enum's metadata, resolved once through Options.
            /// </summary>
            public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering> ProductSearchOrdering
            {
                get => _ProductSearchOrdering ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductSearchOrdering));
            }

            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering> Create_ProductSearchOrdering(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>? jsonTypeInfo))
                {
                    // Same converter setup as the on-sale filter, specialized to the ordering
                    // enum.
                    global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.ProductSearchOrdering), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>(), options, true);
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ProductSearchOrdering>(options, converter);
                }

                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// Cached lookup of the price-filter enum's metadata, resolved once through Options.
            /// </summary>
            public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter> ProductSearchPriceFilter
            {
                get => _ProductSearchPriceFilter ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>)Options.GetTypeInfo(typeof(global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter));
            }

            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter> Create_ProductSearchPriceFilter(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>? jsonTypeInfo))
                {
                    // Gets its own converter instance typed to the price-filter enum.
                    global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter), new global::Dorbeza.Converters.DefaultFallbackStringEnumConverter<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>(), options, true);
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter>(options, converter);
                }

                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// Metadata for subscription-license prices. The required member uses the same
            /// LicensePrices_BasePrice_LicensePrice type as the purchase-license version.
            /// </summary>
            private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices> Create_ProductSubscriptionLicenseFields_LicensePrices(global::System.Text.Json.JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices>? jsonTypeInfo))
                {
                    // As with the purchase variant, BasePrice comes from args[0] through an object
                    // initializer, and the property list, parameter list and serialize handler are
                    // supplied as delegates.
                    global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices> objectInfo = new()
                    {
                        ObjectCreator = null,
                        ObjectWithParameterizedConstructorCreator = static (args) => new global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices() { BasePrice = (global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)args[0] },
                        PropertyMetadataInitializer = _ => ProductSubscriptionLicenseFields_LicensePricesPropInit(options),
                        ConstructorParameterMetadataInitializer = ProductSubscriptionLicenseFields_LicensePricesCtorParamInit,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                        SerializeHandler = ProductSubscriptionLicenseFields_LicensePricesSerializeHandler
                    };

                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.ProductSubscriptionLicenseFields_LicensePrices>(options, objectInfo);
                    jsonTypeInfo.NumberHandling = null;
                }

                // Sets this context as the originating resolver even when the helper supplied the
                // type info.
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }
        }
}
