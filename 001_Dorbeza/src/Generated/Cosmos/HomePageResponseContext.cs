/*
 * Supplies System.Text.Json metadata and direct write routines for several home-page and licensing
 * response types, so they can be read and written without reflecting over their members at run
 * time. For each type, a Create_ method either keeps the type info that the options produce for a
 * runtime custom converter, or builds object metadata from three pieces: a property initializer, a
 * constructor-parameter initializer and a serialize handler. The property initializer describes
 * each JSON property with its getter, setter, names and required or nullable flags. The parameter
 * initializer lists the members that a creator lambda fills, by position, from its args array. The
 * serialize handler writes an instance straight to a Utf8JsonWriter and reaches nested values
 * through other type infos on this same context, so each type info built here is stamped with this
 * context as its originating resolver.
 */
namespace Dorbeza.Generated.Cosmos
{
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class HomePageResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Reflection flags used when metadata asks for a member's attributes. Instance members of
        /// any visibility match, so a property or constructor is found even when it is not public,
        /// while static members are never matched.
        /// </summary>
        private const global::System.Reflection.BindingFlags JsonPropertyNameLookupFlags =
            global::System.Reflection.BindingFlags.Instance |
            global::System.Reflection.BindingFlags.Public |
            global::System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        /// Builds the single property entry for HomePageResponse_ProductPagesConfiguration, its
        /// homePageSections array. The entry is required and marked non-nullable in both
        /// directions, so reading JSON that omits the property fails. When the options respect
        /// nullable annotations, a JSON null for it is also rejected on read and a null array is
        /// refused on write.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HomePageResponse_ProductPagesConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length equals the number of properties described below, and each entry's
            // index is its slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration)obj).HomePageSections,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration)obj).HomePageSections = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HomePageSections",
                JsonPropertyName = "homePageSections",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration).GetProperty("HomePageSections", JsonPropertyNameLookupFlags, null, typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Because Converter is null, the options supply the converter for the array element
            // type when the values are bound to them.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.ProductPageSectionFields[]>(options, info2);
            // These flags are set on the created JsonPropertyInfo, because the values record above
            // has no members for them.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Fast write path for HomePageResponse_ProductPagesConfiguration. A null instance becomes
        /// JSON null; otherwise an object with exactly one property is written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void HomePageResponse_ProductPagesConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.HomePageResponse_ProductPagesConfiguration value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
                
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_homePageSections);
            // Writing the array, including a null array, is left to the array handler on this
            // context; this method does not inspect the value itself.
            this.ProductPageSectionFieldsArraySerializeHandler(writer, value.HomePageSections);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists HomePageSections as a member-initializer parameter at position 0. The deserializer
        /// collects its value into slot 0 of the argument array passed to the type's creator, which
        /// assigns it in an object initializer rather than through a real constructor argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] HomePageResponse_ProductPagesConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "HomePageSections",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Returns metadata for LicensePrices_BasePrice_LicensePrice. When the options carry a
        /// custom converter for the type, the type info from that converter is kept and the object
        /// description below is skipped. Otherwise the type is described as an object built through
        /// its parameterized creator.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice> Create_LicensePrices_BasePrice_LicensePrice(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice>
                {
                    // There is no parameterless creator. The deserializer must first gather amount
                    // and currency and then build the instance in one step, because both are set
                    // in the object initializer on the next line.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice() { Amount = (double)args[0], Currency = (global::Dorbeza.Generated.Cosmos.CurrencyCode)args[1] }
,
                    PropertyMetadataInitializer = _ => LicensePrices_BasePrice_LicensePricePropInit(options),
                    ConstructorParameterMetadataInitializer = LicensePrices_BasePrice_LicensePriceCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice).GetConstructor(JsonPropertyNameLookupFlags, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LicensePrices_BasePrice_LicensePriceSerializeHandler
                };

                // CreateObjectInfo combines the creator, both initializers and the fast write
                // handler into one type info bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice>(options, objectInfo);
                // Left at its default, so number handling for this type falls back to what the
                // options specify instead of being fixed here.
                jsonTypeInfo.NumberHandling = default;
            }
            // This is set on both branches, so even a converter-based type info reports this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the four JSON properties of LicensePrices_BasePrice_LicensePrice. Only amount
        /// and currency are marked required. formattedPrice and trialDays may be absent, and
        /// neither gets the non-nullable flags, so a null passes for both.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LicensePrices_BasePrice_LicensePricePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Four slots: amount, currency, formattedPrice and trialDays, in that order. The
            // serialize handler writes them in the same order.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).Amount,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).Amount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Amount",
                JsonPropertyName = "amount",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice).GetProperty("Amount", JsonPropertyNameLookupFlags, null, typeof(double), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info0);
            // This is required on read, so a JSON object without amount fails to deserialize even
            // though a double would otherwise default to 0.
            properties[0].IsRequired = true;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Dorbeza.Generated.Cosmos.CurrencyCode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).Currency,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).Currency = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Currency",
                JsonPropertyName = "currency",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice).GetProperty("Currency", JsonPropertyNameLookupFlags, null, typeof(global::Dorbeza.Generated.Cosmos.CurrencyCode), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Dorbeza.Generated.Cosmos.CurrencyCode>(options, info1);
            // Currency is required as well. With Converter null, its JSON form follows whatever
            // metadata the options resolve for CurrencyCode.
            properties[1].IsRequired = true;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).FormattedPrice,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).FormattedPrice = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FormattedPrice",
                JsonPropertyName = "formattedPrice",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice).GetProperty("FormattedPrice", JsonPropertyNameLookupFlags, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // formattedPrice is optional. It has no required flag, and it sits outside the
            // constructor parameters, so it is set after the instance is created, and only when
            // present.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).TrialDays,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice)obj).TrialDays = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrialDays",
                JsonPropertyName = "trialDays",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice).GetProperty("TrialDays", JsonPropertyNameLookupFlags, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // trialDays is neither required nor flagged non-nullable, so an absent property and a
            // JSON null are both accepted.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info3);

            return properties;
        }
        /// <summary>
        /// Writes LicensePrices_BasePrice_LicensePrice in the order the metadata lists its
        /// properties: amount, currency, formattedPrice, trialDays.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void LicensePrices_BasePrice_LicensePriceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.LicensePrices_BasePrice_LicensePrice value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
                
            writer.WriteStartObject();
            // Amount is written directly as a JSON number with no converter involved, so 19.99
            // comes out as 19.99. A NaN or infinite value makes the writer throw here.
            writer.WriteNumber(PropName_amount, value.Amount);
            writer.WritePropertyName(PropName_currency);
            // Currency goes through the CurrencyCode type info on this context, so the enum is
            // written however that metadata formats it, not as a raw number chosen here.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Currency, this.CurrencyCode);
            // If FormattedPrice is null, WriteString writes a JSON null, so the property appears
            // in the output either way.
            writer.WriteString(PropName_formattedPrice, value.FormattedPrice);
            writer.WritePropertyName(PropName_trialDays);
            // The nullable double is passed to the NullableDouble type info, which writes null
            // when TrialDays has no value and the number otherwise.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TrialDays, this.NullableDouble);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0 and 1 set the args indices that the creator in
        /// Create_LicensePrices_BasePrice_LicensePrice casts. Both entries are member initializers,
        /// so amount and currency are collected before the instance exists and are then assigned in
        /// its object initializer.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LicensePrices_BasePrice_LicensePriceCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Amount",
                ParameterType = typeof(double),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Currency",
                ParameterType = typeof(global::Dorbeza.Generated.Cosmos.CurrencyCode),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Returns metadata for LicensePrices_DiscountPrice_LicensePrice. The construction matches
        /// the base-price type, but this type has no currency, so its creator takes only the
        /// amount.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice> Create_LicensePrices_DiscountPrice_LicensePrice(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice>
                {
                    // With ObjectCreator null, an instance is only ever made after amount has been
                    // read. args[0] holds that amount, taken from parameter position 0.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice() { Amount = (double)args[0] }
,
                    PropertyMetadataInitializer = _ => LicensePrices_DiscountPrice_LicensePricePropInit(options),
                    ConstructorParameterMetadataInitializer = LicensePrices_DiscountPrice_LicensePriceCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice).GetConstructor(JsonPropertyNameLookupFlags, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LicensePrices_DiscountPrice_LicensePriceSerializeHandler
                };

                // Combines the creator, the initializers and the write handler into one type info
                // bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice>(options, objectInfo);
                // Left at its default, so number handling falls back to the options.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set whichever branch produced the type info, so this context is always recorded as
            // its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Three properties for the discount price: a required amount, then optional formattedPrice
        /// and trialDays. The slot order matches the base price with currency left out.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LicensePrices_DiscountPrice_LicensePricePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).Amount,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).Amount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Amount",
                JsonPropertyName = "amount",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice).GetProperty("Amount", JsonPropertyNameLookupFlags, null, typeof(double), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info0);
            // Required, so an object without amount fails to deserialize instead of producing 0.
            properties[0].IsRequired = true;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).FormattedPrice,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).FormattedPrice = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FormattedPrice",
                JsonPropertyName = "formattedPrice",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice).GetProperty("FormattedPrice", JsonPropertyNameLookupFlags, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // formattedPrice is neither required nor flagged non-nullable, so it may be missing or
            // null.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).TrialDays,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice)obj).TrialDays = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrialDays",
                JsonPropertyName = "trialDays",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice).GetProperty("TrialDays", JsonPropertyNameLookupFlags, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // trialDays accepts both absence and JSON null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);

            return properties;
        }
        /// <summary>
        /// Writes amount, formattedPrice and trialDays in metadata order. This type has no currency
        /// property to write.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void LicensePrices_DiscountPrice_LicensePriceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.LicensePrices_DiscountPrice_LicensePrice value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
                
            writer.WriteStartObject();
            // Amount is written as a bare number, so a non-finite value makes the writer throw.
            writer.WriteNumber(PropName_amount, value.Amount);
            // A null FormattedPrice is written as JSON null.
            writer.WriteString(PropName_formattedPrice, value.FormattedPrice);
            writer.WritePropertyName(PropName_trialDays);
            // The NullableDouble type info writes null when TrialDays has no value.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TrialDays, this.NullableDouble);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Amount is the only member-initializer parameter, at position 0, which matches the
        /// args[0] cast in the discount-price creator.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LicensePrices_DiscountPrice_LicensePriceCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Amount",
                ParameterType = typeof(double),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Returns metadata for PartnerInfo. Its only member, Name, is set through the creator's
        /// object initializer from args[0].
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.PartnerInfo> Create_PartnerInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.PartnerInfo>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.PartnerInfo> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.PartnerInfo>
                {
                    // No parameterless creator, so the instance is built only after name has been
                    // collected.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.PartnerInfo() { Name = (string)args[0] }
,
                    PropertyMetadataInitializer = _ => PartnerInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = PartnerInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo).GetConstructor(JsonPropertyNameLookupFlags, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PartnerInfoSerializeHandler
                };

                // Combines the creator, the initializers and PartnerInfoSerializeHandler into the
                // type info for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.PartnerInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Recorded on both the converter branch and the object branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes PartnerInfo's single property. name is required and non-nullable in both
        /// directions, so a missing name fails to read. With nullable annotations respected, a JSON
        /// null for it is rejected too.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PartnerInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo),
                Converter = null,
                Getter = static (obj) => ((global::Dorbeza.Generated.Cosmos.PartnerInfo)obj).Name,
                Setter = static (obj, value) => ((global::Dorbeza.Generated.Cosmos.PartnerInfo)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.PartnerInfo).GetProperty("Name", JsonPropertyNameLookupFlags, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The string converter comes from the options, because Converter is null in the values
            // above.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Fast write path for PartnerInfo: JSON null for a null instance, otherwise an object
        /// holding only name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void PartnerInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Dorbeza.Generated.Cosmos.PartnerInfo value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
                
            writer.WriteStartObject();
            // Name is passed straight to the writer with no null check here, so a null Name comes
            // out as JSON null on this path.
            writer.WriteString(PropName_name, value.Name);

            writer.WriteEndObject();
        }

        /// <summary>
        /// A single member-initializer parameter at position 0. It must stay aligned with the
        /// args[0] cast in Create_PartnerInfo.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PartnerInfoCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Returns metadata for PluginAssetInfo, following the same converter-or-object pattern as
        /// the other Create_ methods. Its creator takes AssetType from args[0], and its remaining
        /// property metadata comes from PluginAssetInfoPropInit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.47515")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Dorbeza.Generated.Cosmos.PluginAssetInfo> Create_PluginAssetInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Dorbeza.Generated.Cosmos.PluginAssetInfo>(options, out JsonTypeInfo<global::Dorbeza.Generated.Cosmos.PluginAssetInfo> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Dorbeza.Generated.Cosmos.PluginAssetInfo>
                {
                    // No parameterless creator: AssetType has to be read before the instance can
                    // be built.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Dorbeza.Generated.Cosmos.PluginAssetInfo() { AssetType = (global::Dorbeza.Generated.Cosmos.PluginAssetType)args[0] }
,
                    PropertyMetadataInitializer = _ => PluginAssetInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = PluginAssetInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Dorbeza.Generated.Cosmos.PluginAssetInfo).GetConstructor(JsonPropertyNameLookupFlags, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PluginAssetInfoSerializeHandler
                };

                // Combines the creator, the initializers and PluginAssetInfoSerializeHandler into
                // one type info bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Dorbeza.Generated.Cosmos.PluginAssetInfo>(options, objectInfo);
                // Left at its default, so number handling follows the options.
                jsonTypeInfo.NumberHandling = default;
            }
            // Marks this context as the resolver behind the returned type info, whichever branch
            // built it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
