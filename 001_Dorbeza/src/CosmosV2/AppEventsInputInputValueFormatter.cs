using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.7.0")]
    public class AppEventsInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _nativeAppEventInputFormatter;
        private IInputValueFormatter _webEventInputFormatter;

        public string TypeName => "AppEventsInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _nativeAppEventInputFormatter = serializerResolver.GetInputValueFormatter("NativeAppEventInput");
            _webEventInputFormatter = serializerResolver.GetInputValueFormatter("WebEventInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            var inputObject = runtimeValue as Dorbeza.CosmosV2.AppEventsInput;
            var builder = runtimeValue as Dorbeza.CosmosV2.State.IAppEventsInputInfo;

            if (inputObject == null || builder == null)
            {
                throw new System.ArgumentException("runtimeValue");
            }

            var keyValueList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();

            if (builder.IsNative_app_eventsSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "native_app_events", FormatNative_app_events(inputObject.Native_app_events)));
            }

            if (builder.IsWeb_eventsSet)
            {
                keyValueList.Add(
                    new System.Collections.Generic.KeyValuePair<string, object>(
                         "web_events", FormatWeb_events(inputObject.Web_events)));
            }

            return keyValueList;
        }

        private object? FormatNative_app_events(System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput?>? input)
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
                         _nativeAppEventInputFormatter.Format(current));
                }
            }

            return forrmatedList;
        }

        private object? FormatWeb_events(System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.WebEventInput?>? input)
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
                         _webEventInputFormatter.Format(current));
                }
            }

            return forrmatedList;
        }
    }
}
