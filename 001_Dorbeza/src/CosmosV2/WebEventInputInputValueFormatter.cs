using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.7.0")]
    public class WebEventInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _authTypeFormatter;
        private IInputValueFormatter _stringFormatter;
        private IInputValueFormatter _intFormatter;
        private IInputValueFormatter _webEventTypeFormatter;
        private IInputValueFormatter _paramsInputFormatter;
        private IInputValueFormatter _pageFormatter;
        private IInputValueFormatter _eventSourceFormatter;
        private IInputValueFormatter _valueScalarFormatter;

        public string TypeName => "WebEventInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _authTypeFormatter = serializerResolver.GetInputValueFormatter("AuthType");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _webEventTypeFormatter = serializerResolver.GetInputValueFormatter("WebEventType");
            _paramsInputFormatter = serializerResolver.GetInputValueFormatter("ParamsInput");
            _pageFormatter = serializerResolver.GetInputValueFormatter("Page");
            _eventSourceFormatter = serializerResolver.GetInputValueFormatter("EventSource");
            _valueScalarFormatter = serializerResolver.GetInputValueFormatter("ValueScalar");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            var inputObject = runtimeValue as global::Dorbeza.CosmosV2.WebEventInput;
            var builder = runtimeValue as global::Dorbeza.CosmosV2.State.IWebEventInputInfo;

            if (inputObject == null || builder == null)
            {
                throw new System.ArgumentException("runtimeValue");
            }

            var keyValueList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();

            if (builder.IsAuthSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "auth", FormatAuth(inputObject.Auth)));
            }

            if (builder.IsBrowserSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "browser", FormatBrowser(inputObject.Browser)));
            }

            if (builder.IsBrowser_versionSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "browser_version", FormatBrowser_version(inputObject.Browser_version)));
            }

            if (builder.IsConnectionSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "connection", FormatConnection(inputObject.Connection)));
            }

            if (builder.IsCountrySet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "country", FormatCountry(inputObject.Country)));
            }

            if (builder.IsDatetime_clientSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "datetime_client", FormatDatetime_client(inputObject.Datetime_client)));
            }

            if (builder.IsDatetime_client_offsetSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "datetime_client_offset", FormatDatetime_client_offset(inputObject.Datetime_client_offset)));
            }

            if (builder.IsDevice_manufacturerSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "device_manufacturer", FormatDevice_manufacturer(inputObject.Device_manufacturer)));
            }

            if (builder.IsEventSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "event", FormatEvent(inputObject.Event)));
            }

            if (builder.IsFunnel_sourceSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "funnel_source", FormatFunnel_source(inputObject.Funnel_source)));
            }

            if (builder.IsItemSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "item", FormatItem(inputObject.Item)));
            }

            if (builder.IsItem_idSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "item_id", FormatItem_id(inputObject.Item_id)));
            }

            if (builder.IsItem_nameSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "item_name", FormatItem_name(inputObject.Item_name)));
            }

            if (builder.IsLangSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "lang", FormatLang(inputObject.Lang)));
            }

            if (builder.IsOsSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "os", FormatOs(inputObject.Os)));
            }

            if (builder.IsOs_versionSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "os_version", FormatOs_version(inputObject.Os_version)));
            }

            if (builder.IsParamsSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "params", FormatParams(inputObject.Params)));
            }

            if (builder.IsPlatformSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "platform", FormatPlatform(inputObject.Platform)));
            }

            if (builder.IsPrevious_screenSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "previous_screen", FormatPrevious_screen(inputObject.Previous_screen)));
            }

            if (builder.IsReferrerSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "referrer", FormatReferrer(inputObject.Referrer)));
            }

            if (builder.IsScreenSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "screen", FormatScreen(inputObject.Screen)));
            }

            if (builder.IsSession_idSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "session_id", FormatSession_id(inputObject.Session_id)));
            }

            if (builder.IsSession_numberSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "session_number", FormatSession_number(inputObject.Session_number)));
            }

            if (builder.IsSourceSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "source", FormatSource(inputObject.Source)));
            }

            if (builder.IsUnified_idSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "unified_id", FormatUnified_id(inputObject.Unified_id)));
            }

            if (builder.IsUrlSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "url", FormatUrl(inputObject.Url)));
            }

            if (builder.IsUser_agentSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "user_agent", FormatUser_agent(inputObject.User_agent)));
            }

            if (builder.IsUtm_campaignSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "utm_campaign", FormatUtm_campaign(inputObject.Utm_campaign)));
            }

            if (builder.IsUtm_contentSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "utm_content", FormatUtm_content(inputObject.Utm_content)));
            }

            if (builder.IsUtm_mediumSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "utm_medium", FormatUtm_medium(inputObject.Utm_medium)));
            }

            if (builder.IsUtm_sourceSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "utm_source", FormatUtm_source(inputObject.Utm_source)));
            }

            if (builder.IsUtm_termSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "utm_term", FormatUtm_term(inputObject.Utm_term)));
            }

            if (builder.IsValueSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "value", FormatValue(inputObject.Value)));
            }

            return keyValueList;
        }

        private object? FormatAuth(global::Dorbeza.CosmosV2.AuthType? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _authTypeFormatter.Format(input);
        }

        private object? FormatBrowser(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatBrowser_version(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatConnection(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatCountry(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatDatetime_client(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object FormatDatetime_client_offset(int input)
        {
            return
                _intFormatter.Format(input);
        }

        private object? FormatDevice_manufacturer(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatEvent(global::Dorbeza.CosmosV2.WebEventType input)
        {
            return
                _webEventTypeFormatter.Format(input);
        }

        private object? FormatFunnel_source(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatItem(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatItem_id(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatItem_name(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatLang(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatOs(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object FormatOs_version(string input)
        {
            if (input is null)
            {
                throw new System.ArgumentNullException(nameof(input));
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatParams(System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ParamsInput?>? input)
        {
            if (input is null)
            {
                return input;
            }
            var forrmatedList = new System.Collections.Generic.List<object?>();
            foreach (var current in input)
            {
                if (current == null)
                {
                    forrmatedList.Add(current);
                }
                else
                {
                    forrmatedList.Add(
                         _paramsInputFormatter.Format(current));
                }
            }

            return forrmatedList;
        }

        private object? FormatPlatform(int? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _intFormatter.Format(input);
        }

        private object? FormatPrevious_screen(global::Dorbeza.CosmosV2.Page? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _pageFormatter.Format(input);
        }

        private object? FormatReferrer(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatScreen(global::Dorbeza.CosmosV2.Page? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _pageFormatter.Format(input);
        }

        private object FormatSession_id(string input)
        {
            if (input is null)
            {
                throw new System.ArgumentNullException(nameof(input));
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatSession_number(int? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _intFormatter.Format(input);
        }

        private object? FormatSource(global::Dorbeza.CosmosV2.EventSource input)
        {
            return
                _eventSourceFormatter.Format(input);
        }

        private object FormatUnified_id(string input)
        {
            if (input is null)
            {
                throw new System.ArgumentNullException(nameof(input));
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUrl(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUser_agent(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUtm_campaign(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUtm_content(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUtm_medium(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUtm_source(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatUtm_term(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatValue(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _valueScalarFormatter.Format(input);
        }
    }
}
