/*
 * Sends the TipProduct mutation. ExecuteAsync builds an OperationRequest from a product reference
 * and an optional wallet tier id, passes it to the injected operation executor and returns the
 * executor's result. The constructor resolves two input formatters by GraphQL type name,
 * ProductRefInput and ID, and every call reuses them. Building a request fills a variables
 * dictionary, then wraps it with the shared mutation document, using the document's hash as the id
 * and the default request strategy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class TipProductMutation
        : ITipProductMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<ITipProductResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly ImmutableArray<Action<global::StrawberryShake.OperationRequest>> _configure =
            ImmutableArray<Action<global::StrawberryShake.OperationRequest>>.Empty;

        public TipProductMutation(
            global::StrawberryShake.IOperationExecutor<ITipProductResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            // Both formatters are resolved once here and reused by every request this instance
            // builds.
            _productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Tip a product with ZalraVex credits.
        /// </summary>
        public async Task<global::StrawberryShake.IOperationResult<ITipProductResult>> ExecuteAsync(
            ProductRefInput productRef,
            string? walletTierId,
            CancellationToken cancellationToken = default)
        {
            // Both formatters run while the request is built, so a null productRef throws before
            // anything is sent.
            global::StrawberryShake.OperationRequest request = CreateRequest(productRef, walletTierId);

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, and the executor's result is returned unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            ProductRefInput productRef,
            string? walletTierId)
        {
            var variables = new Dictionary<string, object?>();

            // Variable names must match those declared in the mutation document. Both keys are
            // always added, with walletTierId set to null when no tier is given.
            variables.Add("productRef", FormatProductRef(productRef));
            variables.Add("walletTierId", FormatWalletTierId(walletTierId));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash doubles as the request id, and no files are attached.
            return new global::StrawberryShake.OperationRequest(
                id: TipProductMutationDocument.Instance.Hash.Value,
                name: "TipProduct",
                document: TipProductMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object FormatProductRef(ProductRefInput value)
        {
            // productRef is required, so a null value throws here before the formatter runs.
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _productRefInputFormatter.Format(value);
        }

        /// <summary>
        /// walletTierId is declared nullable on ExecuteAsync, and a null value is passed through
        /// as null for the optional variable.
        /// </summary>
        private object FormatWalletTierId(string? value)
        {
            if (value is null)
            {
                return null!;
            }

            // A non-null tier id is formatted as a GraphQL ID value by the formatter resolved in
            // the constructor.
            return _iDFormatter.Format(value);
        }
    }
}
