/*
 * Sends one GraphQL query for a single identifier through an injected operation executor and
 * returns the executor's result. ExecuteAsync turns the id into a variables dictionary and wraps
 * it, together with the shared OrderStatusQueryDocument instance, in an OperationRequest. It then
 * awaits the executor. The ID formatter is resolved once in the constructor and reused for every
 * call, so the object keeps no per-request state.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// A QueryOperation used to create requests and perform network calls. It can be used to perform query operations against a GraphQL server.
    /// Learn more at: https://strawberryshake.io/docs/operations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderStatusQuery
        : global::Dorbeza.CosmosV2.IOrderStatusQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Performs the network call; this class only prepares the request and passes back whatever
        /// the executor produces.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IOrderStatusResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public OrderStatusQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IOrderStatusResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A missing executor fails here at construction, not on the first query.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Looked up by the GraphQL scalar name "ID"; FormatId uses this one formatter for
            // every request.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IOrderStatusResult>> ExecuteAsync(
            string id,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because this runs inside an async method, an ArgumentNullException from FormatId for
            // a null id is stored in the returned task rather than thrown at the call site.
            global::StrawberryShake.OperationRequest request = CreateRequest(id);

            global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IOrderStatusResult> result;

            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context.
            result = await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
            
            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string id)
        {
            // The key is the GraphQL variable name sent with the request, so it must stay in step
            // with the query document's variable.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("id", FormatId(id));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: OrderStatusQueryDocument.Instance.Hash.Value,
                name: "OrderStatus",
                document: OrderStatusQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object FormatId(string value)
        {
            // The id is required: a null value is rejected here instead of being sent as a null
            // variable.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }
    }
}
