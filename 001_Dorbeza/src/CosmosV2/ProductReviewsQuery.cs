using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsQueryDocument
        : global::StrawberryShake.IDocument
    {
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "f2d25f8c19cca8b1ba5bf15874c8d535df6391da6b83565748ee53be3443972d");

        private ProductReviewsQueryDocument()
        {
        }

        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,80,114,111,100,117,99,116,82,101,118,105,101,
            119,115,40,36,112,114,111,100,117,99,116,73,68,58,32,83,116,114,105,
            110,103,33,44,32,36,111,114,100,101,114,66,121,58,32,80,114,111,100,
            117,99,116,82,101,118,105,101,119,83,101,97,114,99,104,79,114,100,
            101,114,66,121,73,110,112,117,116,44,32,36,112,97,103,105,110,103,
            58,32,80,97,103,105,110,103,73,110,112,117,116,41,32,123,32,112,114,
            111,100,117,99,116,82,101,118,105,101,119,115,95,115,101,97,114,99,
            104,40,102,105,108,116,101,114,58,32,123,32,112,114,111,100,117,99,
            116,73,100,58,32,36,112,114,111,100,117,99,116,73,68,32,125,44,32,
            111,114,100,101,114,66,121,58,32,36,111,114,100,101,114,66,121,44,
            32,112,97,103,105,110,103,58,32,36,112,97,103,105,110,103,41,32,123,
            32,95,95,116,121,112,101,110,97,109,101,32,105,116,101,109,115,32,
            123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,80,114,
            111,100,117,99,116,82,101,118,105,101,119,32,125,32,116,111,116,97,
            108,67,111,117,110,116,32,125,32,125,32,102,114,97,103,109,101,110,
            116,32,80,114,111,100,117,99,116,82,101,118,105,101,119,32,111,110,
            32,80,114,111,100,117,99,116,82,101,118,105,101,119,32,123,32,105,
            100,32,114,101,118,105,101,119,84,105,116,108,101,32,114,101,118,
            105,101,119,84,101,120,116,32,114,97,116,105,110,103,32,99,114,101,
            97,116,101,100,68,97,116,101,32,101,100,105,116,101,100,68,97,116,
            101,32,99,117,115,116,111,109,101,114,73,100,32,99,117,115,116,111,
            109,101,114,78,97,109,101,32,105,115,67,117,114,114,101,110,116,67,
            117,115,116,111,109,101,114,32,112,114,111,100,117,99,116,86,101,
            114,115,105,111,110,32,112,97,114,116,110,101,114,82,101,115,112,
            111,110,115,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,
            114,101,115,112,111,110,115,101,84,101,120,116,32,125,32,125
        };

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static ProductReviewsQueryDocument Instance { get; } = new ProductReviewsQueryDocument();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsQuery
        : global::Dorbeza.CosmosV2.IProductReviewsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductReviewsResult> _operationExecutor;

        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productReviewSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;

        public ProductReviewsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductReviewsResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
            )
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productReviewSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("ProductReviewSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IProductReviewsResult>> ExecuteAsync(global::System.String productID, global::Dorbeza.CosmosV2.ProductReviewSearchOrderByInput orderBy, global::Dorbeza.CosmosV2.PagingInput paging, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productID, orderBy, paging);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String productID, global::Dorbeza.CosmosV2.ProductReviewSearchOrderByInput orderBy, global::Dorbeza.CosmosV2.PagingInput paging)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object>();
            variables.Add("productID", FormatProductID(productID));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                global::Dorbeza.CosmosV2.ProductReviewsQueryDocument.Instance.Hash.Value,
                "ProductReviews",
                global::Dorbeza.CosmosV2.ProductReviewsQueryDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);
        }

        private object FormatProductID(global::System.String? value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }

        private object? FormatOrderBy(global::Dorbeza.CosmosV2.ProductReviewSearchOrderByInput value)
        {
            if (value == null)
            {
                return value;
            }
            return _productReviewSearchOrderByInputFormatter.Format(value);
        }

        private object? FormatPaging(global::Dorbeza.CosmosV2.PagingInput value)
        {
            if (value == null)
            {
                return value;
            }
            return _pagingInputFormatter.Format(value);
        }
    }
}
