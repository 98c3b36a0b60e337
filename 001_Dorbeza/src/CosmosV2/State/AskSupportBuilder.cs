/*
 * Turns the JSON data of an ask-support operation into typed result data. BuildData takes the
 * "help_askSupport" object and requires its __typename to be exactly "AskSupportResult". It wraps
 * that typename and an optional help status in AskSupportResultData, inside an
 * AskSupportResultInfo. The status string is converted by a HelpStatus leaf parser that the
 * constructor resolves once and keeps for every later call.
 */
using System;
using System.Text;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AskSupportBuilder : global::StrawberryShake.OperationResultBuilder<IAskSupportResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.HelpStatus> _helpStatusParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;

        /// <summary>
        /// Each parser is looked up by name, and a null lookup throws ArgumentException. The
        /// builder therefore cannot be created unless the resolver knows all four names:
        /// ProductType, HelpStatus, String and ID.
        /// </summary>
        public AskSupportBuilder(global::StrawberryShake.IOperationResultDataFactory<IAskSupportResult> resultDataFactory, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _helpStatusParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.CosmosV2.HelpStatus>("HelpStatus") ?? throw new global::System.ArgumentException("No serializer for type `HelpStatus` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IAskSupportResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the operation's data object, and only its "help_askSupport" member is read.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new AskSupportResultInfo(
                Deserialize_NonNullableIAskSupport_Help_askSupport(obj.GetPropertyOrNull("help_askSupport")));
        }

        private AskSupportResultData Deserialize_NonNullableIAskSupport_Help_askSupport(global::System.Text.Json.JsonElement? obj)
        {
            // The field is required, so a missing member (no value) and an explicit JSON null both
            // throw ArgumentNullException instead of returning null.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // If the object has no "__typename" member, GetProperty throws KeyNotFoundException. A
            // JSON null typename makes GetString return null, which then fails the check below.
            global::System.String typename = obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ? throw new global::System.ArgumentNullException() : obj.Value.GetProperty("__typename").GetString();

            // The match is ordinal and case-sensitive, so "askSupportResult" or any other typename
            // reaches the NotSupportedException below.
            if (typename?.Equals("AskSupportResult", global::System.StringComparison.Ordinal) == true)
            {
                return new AskSupportResultData(typename, Deserialize_HelpStatus(obj.GetPropertyOrNull("status")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the required field above, status may be absent or null, and then yields a null
        /// HelpStatus. Otherwise the string goes to the HelpStatus parser, which decides what
        /// unknown names do.
        /// </summary>
        private global::System.Nullable<Dorbeza.CosmosV2.HelpStatus> Deserialize_HelpStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ? default(global::System.Nullable<Dorbeza.CosmosV2.HelpStatus>) : _helpStatusParser.Parse(obj.Value.GetString());
        }
    }
}
