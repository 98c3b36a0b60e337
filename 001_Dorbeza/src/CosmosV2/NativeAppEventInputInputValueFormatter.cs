/*
 * Converts a NativeAppEventInput object into an ordered list of key/value pairs for a
 * StrawberryShake GraphQL request, with one pair for each field whose matching IsXSet flag is
 * true. Initialize must run before Format, because it resolves the scalar, enum and input-object
 * formatters by schema type name and stores them in fields. Format reads values from the object as
 * NativeAppEventInput and the set-flags from the same object as INativeAppEventInputInfo. It hands
 * each value to a private helper, which checks for null and delegates to the matching formatter.
 * Non-nullable string fields throw on null, nullable fields pass null through, and list fields are
 * formatted element by element.
 */
#pragma warning disable

using Dorbeza.CosmosV2.State;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class NativeAppEventInputInputValueFormatter
        : IInputObjectFormatter
    {
        /// <summary>
        /// These formatter fields start as default! and stay null until Initialize assigns them. If
        /// Format runs first, a NullReferenceException is thrown as soon as a set field reaches its
        /// helper. _stringFormatter is shared by every plain string field.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _authTypeFormatter = default!;
        /// <summary>
        /// _intFormatter serves three fields: Datetime_client_offset, Platform and Session_number.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _nativeAppEventTypeFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _rtExperimentInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _paramsInputFormatter = default!;
        /// <summary>
        /// _pageFormatter serves both Screen and Previous_screen.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _pageFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _eventSourceFormatter = default!;
        /// <summary>
        /// _valueScalarFormatter is used only for Value. That value is a string at runtime but goes
        /// through the ValueScalar formatter, not the String one.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _valueScalarFormatter = default!;

        /// <inheritdoc />
        public string TypeName => "NativeAppEventInput";

        /// <inheritdoc />
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Each formatter is looked up once by its schema type name and then reused by every
            // later Format call. Changing a field's schema type means changing the name passed
            // here and the helper that uses the field.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _authTypeFormatter = serializerResolver.GetInputValueFormatter("AuthType");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _nativeAppEventTypeFormatter = serializerResolver.GetInputValueFormatter("NativeAppEventType");
            _rtExperimentInputFormatter = serializerResolver.GetInputValueFormatter("RtExperimentInput");
            _paramsInputFormatter = serializerResolver.GetInputValueFormatter("ParamsInput");
            _pageFormatter = serializerResolver.GetInputValueFormatter("Page");
            _eventSourceFormatter = serializerResolver.GetInputValueFormatter("EventSource");
            _valueScalarFormatter = serializerResolver.GetInputValueFormatter("ValueScalar");
        }

        /// <inheritdoc />
        public object? Format(object? runtimeValue)
        {
            // A null input object formats to null rather than to an empty list, so the whole
            // argument is sent as null.
            if (runtimeValue is null)
            {
                return null;
            }

            // Both type tests must pass. NativeAppEventInput supplies the values and
            // INativeAppEventInputInfo supplies the IsXSet flags. Any other runtime type is
            // rejected with an ArgumentException.
            if (runtimeValue is not NativeAppEventInput input1 || runtimeValue is not INativeAppEventInputInfo input2)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            // A list of pairs keeps insertion order, so keys always come out in the fixed order of
            // the checks below, whichever subset is set. A field whose flag is false is left out
            // entirely. This differs from an explicit null: Country assigned null gives
            // ("country", null), while Country never assigned gives no "country" key at all.
            var map = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>>();

            // Keys are the snake_case schema field names, written literally here. Renaming a C#
            // property does not change them.
            if (input2.IsApp_versionSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("app_version", FormatApp_version(input1.App_version)));
            }

            // Auth is nullable, so a set-but-null Auth adds ("auth", null) instead of throwing.
            if (input2.IsAuthSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("auth", FormatAuth(input1.Auth)));
            }

            if (input2.IsBuild_numberSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("build_number", FormatBuild_number(input1.Build_number)));
            }

            if (input2.IsConnectionSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("connection", FormatConnection(input1.Connection)));
            }

            if (input2.IsCountrySet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("country", FormatCountry(input1.Country)));
            }

            if (input2.IsDatetime_clientSet)
            {
                // Datetime_client is a non-nullable string. If its flag is set while the value is
                // null, the helper throws and the whole Format call fails.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("datetime_client", FormatDatetime_client(input1.Datetime_client)));
            }

            if (input2.IsDatetime_client_offsetSet)
            {
                // Datetime_client_offset is a plain int, so it is always formatted when set, with
                // 0 treated like any other value.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("datetime_client_offset", FormatDatetime_client_offset(input1.Datetime_client_offset)));
            }

            if (input2.IsDevice_manufacturerSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("device_manufacturer", FormatDevice_manufacturer(input1.Device_manufacturer)));
            }

            if (input2.IsEventSet)
            {
                // Event is a non-nullable enum, so its helper skips the null check and always
                // calls the NativeAppEventType formatter.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("event", FormatEvent(input1.Event)));
            }

            if (input2.IsExperimentsSet)
            {
                // Experiments is a list, so this pair's value is itself a list of formatted
                // elements, or null.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("experiments", FormatExperiments(input1.Experiments)));
            }

            if (input2.IsFunnel_sourceSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("funnel_source", FormatFunnel_source(input1.Funnel_source)));
            }

            if (input2.IsItemSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("item", FormatItem(input1.Item)));
            }

            if (input2.IsItem_idSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("item_id", FormatItem_id(input1.Item_id)));
            }

            if (input2.IsItem_nameSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("item_name", FormatItem_name(input1.Item_name)));
            }

            if (input2.IsLangSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("lang", FormatLang(input1.Lang)));
            }

            if (input2.IsOsSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("os", FormatOs(input1.Os)));
            }

            if (input2.IsOs_versionSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("os_version", FormatOs_version(input1.Os_version)));
            }

            if (input2.IsParamsSet)
            {
                // Params is handled the same way as Experiments, but with the ParamsInput
                // formatter applied to each element.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("params", FormatParams(input1.Params)));
            }

            if (input2.IsPlatformSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("platform", FormatPlatform(input1.Platform)));
            }

            if (input2.IsPrevious_screenSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("previous_screen", FormatPrevious_screen(input1.Previous_screen)));
            }

            if (input2.IsReferrerSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("referrer", FormatReferrer(input1.Referrer)));
            }

            if (input2.IsScreenSet)
            {
                // Screen and Previous_screen both go through _pageFormatter. Each gets its own key
                // and its own set-flag.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("screen", FormatScreen(input1.Screen)));
            }

            if (input2.IsSession_idSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("session_id", FormatSession_id(input1.Session_id)));
            }

            if (input2.IsSession_numberSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("session_number", FormatSession_number(input1.Session_number)));
            }

            if (input2.IsSourceSet)
            {
                // Source is a non-nullable EventSource enum, so it is formatted directly without a
                // null branch.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("source", FormatSource(input1.Source)));
            }

            if (input2.IsSystem_idSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("system_id", FormatSystem_id(input1.System_id)));
            }

            if (input2.IsUnified_idSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("unified_id", FormatUnified_id(input1.Unified_id)));
            }

            if (input2.IsUrlSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("url", FormatUrl(input1.Url)));
            }

            if (input2.IsUtm_campaignSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("utm_campaign", FormatUtm_campaign(input1.Utm_campaign)));
            }

            if (input2.IsUtm_contentSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("utm_content", FormatUtm_content(input1.Utm_content)));
            }

            if (input2.IsUtm_mediumSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("utm_medium", FormatUtm_medium(input1.Utm_medium)));
            }

            if (input2.IsUtm_sourceSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("utm_source", FormatUtm_source(input1.Utm_source)));
            }

            if (input2.IsUtm_termSet)
            {
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("utm_term", FormatUtm_term(input1.Utm_term)));
            }

            if (input2.IsValueSet)
            {
                // Value comes last and is the only field routed through the ValueScalar formatter.
                map.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("value", FormatValue(input1.Value)));
            }

            // The list is empty when no flag is set; it is not null.
            return map;
        }
        /// <summary>
        /// This is the pattern for required strings. A null value throws ArgumentNullException, and
        /// anything else goes to the String formatter. Build_number, Datetime_client, Os,
        /// Os_version, Session_id, System_id and Unified_id follow the same rule.
        /// </summary>
        private object? FormatApp_version(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// When the Nullable has no value, it is returned as is and boxes to null. The AuthType
        /// formatter is called only with a real value.
        /// </summary>
        private object? FormatAuth(global::System.Nullable<global::Dorbeza.CosmosV2.AuthType> input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _authTypeFormatter.Format(input.Value);
        }

        /// <summary>
        /// A null Build_number throws even though Format reached this helper only because the field
        /// was marked set.
        /// </summary>
        private object? FormatBuild_number(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// This is the pattern for optional strings. Null passes through unchanged without calling
        /// the formatter, and any other string, including an empty one, is delegated.
        /// </summary>
        private object? FormatConnection(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatCountry(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatDatetime_client(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// There is no null branch because Int32 cannot be null. Range checks, if any, are left to
        /// the resolved Int formatter.
        /// </summary>
        private object? FormatDatetime_client_offset(global::System.Int32 input)
        {
            return _intFormatter.Format(input);
        }

        private object? FormatDevice_manufacturer(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// There is no null check because the enum parameter cannot be null. The enum-to-wire
        /// conversion is done entirely by the resolved formatter.
        /// </summary>
        private object? FormatEvent(global::Dorbeza.CosmosV2.NativeAppEventType input)
        {
            return _nativeAppEventTypeFormatter.Format(input);
        }

        /// <summary>
        /// A null list returns null. Otherwise a new list of the same length is built, keeping null
        /// elements as null at their positions and formatting the rest. For example, [a, null, b]
        /// becomes [Format(a), null, Format(b)], and an empty list becomes an empty list, not null.
        /// </summary>
        private object? FormatExperiments(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.RtExperimentInput?>? input)
        {
            if (input is null)
            {
                return input;
            }

            var serializedList = new global::System.Collections.Generic.List<System.Object?>();
            foreach (global::Dorbeza.CosmosV2.RtExperimentInput? element in input)
            {
                // A null element is added as is, so element positions and the list length match
                // the input.
                if (element is null)
                {
                    serializedList.Add(element);
                    continue;
                }

                // Each element is passed to the RtExperimentInput formatter, which turns the
                // nested input object into its own formatted value.
                serializedList.Add(_rtExperimentInputFormatter.Format(element));
            }

            return serializedList;
        }

        private object? FormatFunnel_source(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatItem(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatItem_id(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatItem_name(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatLang(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Os is required, so a set-but-null value throws ArgumentNullException instead of being
        /// sent as null.
        /// </summary>
        private object? FormatOs(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatOs_version(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// This mirrors FormatExperiments. A null list returns null, null elements are kept in
        /// place, and the other elements go through the ParamsInput formatter.
        /// </summary>
        private object? FormatParams(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ParamsInput?>? input)
        {
            if (input is null)
            {
                return input;
            }

            var serializedList = new global::System.Collections.Generic.List<System.Object?>();
            foreach (global::Dorbeza.CosmosV2.ParamsInput? element in input)
            {
                if (element is null)
                {
                    serializedList.Add(element);
                    continue;
                }

                serializedList.Add(_paramsInputFormatter.Format(element));
            }

            return serializedList;
        }

        /// <summary>
        /// Platform is an optional int. A missing value returns the empty Nullable, which boxes to
        /// null, and a present value is unwrapped before formatting.
        /// </summary>
        private object? FormatPlatform(global::System.Nullable<global::System.Int32> input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _intFormatter.Format(input.Value);
        }

        /// <summary>
        /// Previous_screen is an optional Page enum. It is formatted with the same Page formatter
        /// as Screen, and only when it has a value.
        /// </summary>
        private object? FormatPrevious_screen(global::System.Nullable<global::Dorbeza.CosmosV2.Page> input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _pageFormatter.Format(input.Value);
        }

        private object? FormatReferrer(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// The logic matches FormatPrevious_screen exactly. Only the key and set-flag in Format
        /// tell the two fields apart.
        /// </summary>
        private object? FormatScreen(global::System.Nullable<global::Dorbeza.CosmosV2.Page> input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _pageFormatter.Format(input.Value);
        }

        /// <summary>
        /// Session_id is required, so a null value throws ArgumentNullException.
        /// </summary>
        private object? FormatSession_id(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Session_number is an optional int. Null passes through, and other values, including 0,
        /// are unwrapped and formatted.
        /// </summary>
        private object? FormatSession_number(global::System.Nullable<global::System.Int32> input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _intFormatter.Format(input.Value);
        }

        /// <summary>
        /// There is no null branch because EventSource is a non-nullable enum parameter.
        /// </summary>
        private object? FormatSource(global::Dorbeza.CosmosV2.EventSource input)
        {
            return _eventSourceFormatter.Format(input);
        }

        /// <summary>
        /// System_id is required, so a null value throws ArgumentNullException.
        /// </summary>
        private object? FormatSystem_id(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Unified_id is required, so a null value throws ArgumentNullException.
        /// </summary>
        private object? FormatUnified_id(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Url is optional, so null passes through and other strings go to the String formatter.
        /// </summary>
        private object? FormatUrl(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// The UTM fields from here down are all optional strings with the same null pass-through
        /// rule.
        /// </summary>
        private object? FormatUtm_campaign(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatUtm_content(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatUtm_medium(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatUtm_source(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatUtm_term(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Value is an optional string. Null passes through, and other strings are formatted by the
        /// ValueScalar formatter, so its output follows that scalar's rules rather than the String
        /// formatter's.
        /// </summary>
        private object? FormatValue(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _valueScalarFormatter.Format(input);
        }
    }
}
