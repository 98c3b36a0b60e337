/*
 * Sends a GraphQL query that takes an optional country code and a required list of element ids,
 * and returns whatever the injected executor produces. ExecuteAsync formats both arguments with
 * formatters resolved once by scalar name and stores them under their variable names. It then
 * wraps them with the shared PurchaseElementsPreviewQueryDocument in an OperationRequest. The
 * element-id handling is the same as in PurchaseElementsMutation, so both operations reject the
 * same id lists.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// A QueryOperation used to create requests and perform network calls. It can be used to perform query operations against a GraphQL server.
    /// Learn more at: https://strawberryshake.io/docs/operations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreviewQuery
        : global::Dorbeza.CosmosV2.IPurchaseElementsPreviewQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Performs the network call; this class only builds the request.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public PurchaseElementsPreviewQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Rejects a missing executor up front.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved by the scalar names "CountryCode" and "ID" and reused for every request.
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult>> ExecuteAsync(
            global::Dorbeza.CosmosV2.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting errors, such as a null elementIds, are stored in the returned task
            // because this method is async.
            global::StrawberryShake.OperationRequest request = CreateRequest(countryCode, elementIds);

            global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult> result;

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            result = await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
            
            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.CosmosV2.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string> elementIds)
        {
            // Both keys are added every time; a null countryCode yields a null value, not a
            // missing key.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The country code is formatted first and cannot raise an error here; the element ids
            // are checked next.
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("elementIds", FormatElementIds(elementIds));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: PurchaseElementsPreviewQueryDocument.Instance.Hash.Value,
                name: "PurchaseElementsPreview",
                document: PurchaseElementsPreviewQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatCountryCode(global::Dorbeza.CosmosV2.CountryCode? value)
        {
            // A null country code is allowed and bypasses the formatter.
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }

        private object FormatElementIds(global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Keeps the input order: ["x", "y", "z"] becomes three formatted ids, and an empty
            // list passes through as an empty list.
            var formattedList = new global::System.Collections.Generic.List<object>();
            foreach (string inner in value)
            {
                if (inner is null)
                {
                    // "value_elm" signals a null entry inside the list, not a null list.
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_iDFormatter.Format(inner));
            }

            return formattedList;
        }
    }
}
