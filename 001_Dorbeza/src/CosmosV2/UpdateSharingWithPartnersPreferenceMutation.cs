namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The sole shared document for this mutation. Its hash is used as the request id, so the two
    /// must be regenerated together.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateSharingWithPartnersPreferenceMutationDocument : global::StrawberryShake.IDocument
    {
        private UpdateSharingWithPartnersPreferenceMutationDocument()
        {
        }

        public static UpdateSharingWithPartnersPreferenceMutationDocument Instance { get; } = new UpdateSharingWithPartnersPreferenceMutationDocument();

        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 85, 112, 100, 97, 116, 101, 83, 104, 97, 114, 105, 110,
            103, 87, 105, 116, 104, 80, 97, 114, 116, 110, 101, 114, 115, 80, 114, 101, 102, 101, 114, 101,
            110, 99, 101, 40, 36, 105, 115, 83, 104, 97, 114, 105, 110, 103, 80, 114, 111, 102, 105, 108, 101,
            87, 105, 116, 104, 80, 97, 114, 116, 110, 101, 114, 115, 58, 32, 66, 111, 111, 108, 101, 97, 110,
            41, 32, 123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 117, 112, 100, 97, 116, 101, 80, 114,
            101, 102, 101, 114, 101, 110, 99, 101, 115, 40, 112, 114, 101, 102, 101, 114, 101, 110, 99, 101,
            115, 58, 32, 123, 32, 105, 115, 83, 104, 97, 114, 105, 110, 103, 80, 114, 111, 102, 105, 108, 101,
            87, 105, 116, 104, 80, 97, 114, 116, 110, 101, 114, 115, 58, 32, 36, 105, 115, 83, 104, 97, 114,
            105, 110, 103, 80, 114, 111, 102, 105, 108, 101, 87, 105, 116, 104, 80, 97, 114, 116, 110, 101,
            114, 115, 32, 125, 41, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "07ea3b4b43a791f29d3c5522b9e824757b32a801cd8f0fe47c58c27e0108fe8e");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateSharingWithPartnersPreferenceMutation : global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        public UpdateSharingWithPartnersPreferenceMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Looked up once, by the GraphQL type name "Boolean". That name must match a
            // serializer known to the resolver.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IUpdateSharingWithPartnersPreferenceResult>> ExecuteAsync(
            System.Nullable<bool> isSharingProfileWithPartners,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(isSharingProfileWithPartners);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.Nullable<bool> isSharingProfileWithPartners)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key must match the variable name in the document. It is added even for null, so
            // the request always carries this variable.
            variables.Add("isSharingProfileWithPartners", FormatIsSharingProfileWithPartners(isSharingProfileWithPartners));
            return new global::StrawberryShake.OperationRequest(
                id: UpdateSharingWithPartnersPreferenceMutationDocument.Instance.Hash.Value,
                name: "UpdateSharingWithPartnersPreference",
                document: UpdateSharingWithPartnersPreferenceMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatIsSharingProfileWithPartners(System.Nullable<bool> value)
        {
            // Null is passed through as null and is never turned into false, so leaving the flag
            // unset stays distinct from opting out.
            if (value is null)
            {
                return null;
            }

            return _booleanFormatter.Format(value);
        }
    }
}
