/*
 * Builds the typed result of the purchase-elements operation from the response JSON. BuildData
 * takes the "store_checkoutElements" field, checks that its __typename is CheckoutResult, and
 * reads its status through the CheckoutResultStatus parser that the constructor resolves once. The
 * field and its status are both required, so a null or absent value throws instead of giving a
 * partial result.
 */
using StrawberryShake;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    public class PurchaseElementsBuilder
        : global::StrawberryShake.OperationResultBuilder<IPurchaseElementsResult>
    {
        /// <summary>
        /// Resolved in the constructor and reused for every response, so a missing registration
        /// fails at construction rather than at the first parse.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.CheckoutResultStatus> _checkoutResultStatusParser;

        public PurchaseElementsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IPurchaseElementsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _checkoutResultStatusParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.CosmosV2.CheckoutResultStatus>("CheckoutResultStatus") ?? throw new global::System.ArgumentException("No serializer for type `CheckoutResultStatus` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IPurchaseElementsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // A response without the field reaches the deserializer as null, which throws there,
            // so BuildData never returns a result with no data.
            return new PurchaseElementsResultInfo(Deserialize_NonNullableIPurchaseElements_Store_checkoutElements(obj.GetPropertyOrNull("store_checkoutElements")));
        }

        private CheckoutResultData Deserialize_NonNullableIPurchaseElements_Store_checkoutElements(
            global::System.Text.Json.JsonElement? obj)
        {
            // An absent field and a JSON null both throw ArgumentNullException.
            if (obj is null || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // The comparison is ordinal and case-sensitive. A null __typename falls through "??
            // false" to NotSupportedException, and so does any other name, such as
            // "checkoutResult".
            if (__typename?.Equals("CheckoutResult", global::System.StringComparison.Ordinal) ?? false)
            {
                return new CheckoutResultData(__typename, Deserialize_NonNullableCheckoutResultStatus(obj.GetPropertyOrNull("status")));
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.CosmosV2.CheckoutResultStatus Deserialize_NonNullableCheckoutResultStatus(
            global::System.Text.Json.JsonElement? obj)
        {
            // ResultDataReader.ReadCheckoutResultData leaves a missing status as null, but here a
            // missing or null status throws.
            if (obj is null || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _checkoutResultStatusParser.Parse(obj.Value.GetString()!);
        }
    }
}
