/*
 * Sends a GraphQL mutation that takes a list of element ids, an optional idempotency string and an
 * optional operating system value, and returns the executor's result. ExecuteAsync formats each
 * argument with a formatter that the constructor resolved once by scalar name. It collects the
 * formatted values under their variable names and builds an OperationRequest around the shared
 * PurchaseElementsMutationDocument. Only elementIds is mandatory: a null list or a null entry in
 * it stops the call, while the other two arguments may be null and are then sent as null
 * variables.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// A MutationOperation used to create requests and perform network calls. It can be used to perform mutation operations against a GraphQL server.
    /// Learn more at: https://strawberryshake.io/docs/operations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsMutation
        : global::Dorbeza.CosmosV2.IPurchaseElementsMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Carries out the network call; this class only shapes the request.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseElementsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public PurchaseElementsMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseElementsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A missing executor fails at construction.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Three formatters are resolved by scalar name and reused for every request: "ID" for
            // each element id, "String" for the idempotency hash and "OperatingSystem" for os.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPurchaseElementsResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.CosmosV2.OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Argument exceptions raised while formatting end up in the returned task, since this
            // is an async method.
            global::StrawberryShake.OperationRequest request = CreateRequest(elementIds, idempotencyHash, os);

            global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPurchaseElementsResult> result;

            // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
            result = await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
            
            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.CosmosV2.OperatingSystem? os)
        {
            // All three keys are always added, even when a value formats to null, so the request
            // always carries every variable.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Arguments are formatted in this order, so a bad elementIds list throws before the
            // other two are looked at.
            variables.Add("elementIds", FormatElementIds(elementIds));
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("os", FormatOs(os));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: PurchaseElementsMutationDocument.Instance.Hash.Value,
                name: "PurchaseElements",
                document: PurchaseElementsMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object FormatElementIds(global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Example: ["a", "b"] gives a two-item list of formatted ids in the same order; an
            // empty input gives an empty list, which is not rejected here.
            var formattedList = new global::System.Collections.Generic.List<object>();
            foreach (string inner in value)
            {
                if (inner is null)
                {
                    // The parameter name "value_elm" marks that an element, not the list itself,
                    // was null; for ["a", null] the first id is formatted and the second throws.
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_iDFormatter.Format(inner));
            }

            return formattedList;
        }

        private object? FormatIdempotencyHash(string? value)
        {
            // Unlike the element ids, a missing hash is allowed and becomes a null variable
            // instead of an exception.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatOs(global::Dorbeza.CosmosV2.OperatingSystem? value)
        {
            // A null os skips the formatter and is sent as null.
            if (value is null)
            {
                return null;
            }

            return _operatingSystemFormatter.Format(value);
        }
    }
}
