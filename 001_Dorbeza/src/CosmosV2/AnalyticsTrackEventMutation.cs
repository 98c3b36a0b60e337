/*
 * Sends a batch of analytics events as one StrawberryShake mutation. The document class holds the
 * operation text as UTF-8 bytes, with a hash labelled sha256Hash. AnalyticsTrackEventMutation
 * formats the event list into a single input variable and builds an OperationRequest around the
 * shared document. It then awaits the executor and returns its result.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AnalyticsTrackEventMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Being private, the constructor makes Instance the single document.
        /// </summary>
        private AnalyticsTrackEventMutationDocument()
        {
        }

        public static AnalyticsTrackEventMutationDocument Instance { get; } = new AnalyticsTrackEventMutationDocument();

        /// <summary>
        /// Each read allocates a fresh array.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 110, 97, 108, 121, 116, 105, 99, 115, 84, 114, 97,
            99, 107, 69, 118, 101, 110, 116, 40, 36, 105, 110, 112, 117, 116, 58, 32, 91, 78, 97, 116, 105,
            118, 101, 65, 112, 112, 69, 118, 101, 110, 116, 73, 110, 112, 117, 116, 33, 93, 33, 41, 32, 123,
            32, 97, 110, 97, 108, 121, 116, 105, 99, 115, 69, 118, 101, 110, 116, 115, 95, 116, 114, 97, 99,
            107, 95, 101, 118, 101, 110, 116, 40, 105, 110, 112, 117, 116, 58, 32, 36, 105, 110, 112, 117, 116,
            41, 32, 125
        };

        /// <summary>
        /// CreateRequest uses this value string as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "de9e2acb91a689e11f1e4970de618003684a6bf785e16faf471e5b0495a3b018");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AnalyticsTrackEventMutation : global::Dorbeza.CosmosV2.IAnalyticsTrackEventMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAnalyticsTrackEventResult> _operationExecutor;
        /// <summary>
        /// This formatter handles one event; FormatInput applies it to each element in turn.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _nativeAppEventInputFormatter;

        public AnalyticsTrackEventMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAnalyticsTrackEventResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws immediately.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _nativeAppEventInputFormatter = serializerResolver.GetInputValueFormatter("NativeAppEventInput");
        }

        /// <summary>
        /// The returned task faults with ArgumentNullException if the list or any of its elements
        /// is null, because formatting runs inside this async method.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAnalyticsTrackEventResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput> input,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(input);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput> input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The whole batch goes into one variable, so a list of three events makes a single
            // request.
            variables.Add("input", FormatInput(input));
            return new global::StrawberryShake.OperationRequest(
                id: AnalyticsTrackEventMutationDocument.Instance.Hash.Value,
                name: "AnalyticsTrackEvent",
                document: AnalyticsTrackEventMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatInput(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput> value)
        {
            // The list itself is required. An empty list is allowed and yields an empty formatted
            // list.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedList = new global::System.Collections.Generic.List<object?>();
            foreach (var inner in value)
            {
                // A null element throws with the parameter name value_elm. For example, [a, null,
                // b] formats a, then throws at the second element, and no request is built.
                formattedList.Add(_nativeAppEventInputFormatter.Format(inner ?? throw new global::System.ArgumentNullException("value_elm")));
            }

            return formattedList;
        }
    }
}
