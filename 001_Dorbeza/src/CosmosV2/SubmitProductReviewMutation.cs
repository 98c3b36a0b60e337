/*
 * Builds and sends the SubmitProductReview mutation. The constructor looks up one input formatter
 * per GraphQL input type. ExecuteAsync passes its arguments to CreateRequest, which formats each
 * into a variables dictionary keyed by variable name. It then wraps that dictionary with the
 * mutation document in an OperationRequest and hands it to the executor. A null productId throws,
 * while a null productVersion, review or nickname is sent as a null variable.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SubmitProductReviewMutation : global::Dorbeza.CosmosV2.ISubmitProductReviewMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ISubmitProductReviewResult> _operationExecutor;
        /// <summary>
        /// One formatter serves all three string arguments: productId, productVersion and nickname.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRatingFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productReviewTextInputFormatter;

        /// <summary>
        /// Formatters are fetched once here by GraphQL type name and reused by every request this
        /// instance builds.
        /// </summary>
        public SubmitProductReviewMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ISubmitProductReviewResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _productRatingFormatter = serializerResolver.GetInputValueFormatter("ProductRating");
            _productReviewTextInputFormatter = serializerResolver.GetInputValueFormatter("ProductReviewTextInput");
        }

        /// <summary>
        /// Awaits the executor with ConfigureAwait(false), so the continuation does not return to
        /// the caller's synchronization context.
        /// </summary>
        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<ISubmitProductReviewResult>> ExecuteAsync(
            string productId,
            ProductType productType,
            string productVersion,
            ProductRating rating,
            ProductReviewTextInput review,
            string nickname,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting happens before anything is sent, so a null productId throws here and no
            // request goes out.
            var request = CreateRequest(productId, productType, productVersion, rating, review, nickname);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string productId, ProductType productType, string productVersion, ProductRating rating, ProductReviewTextInput review, string nickname)
        {
            // Each key is a variable name sent with the request, and each value is the formatter's
            // output rather than the raw argument.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("productVersion", FormatProductVersion(productVersion));
            variables.Add("rating", FormatRating(rating));
            variables.Add("review", FormatReview(review));
            variables.Add("nickname", FormatNickname(nickname));
            // The request id is the document's hash value, and the request name is the fixed
            // operation name.
            return new global::StrawberryShake.OperationRequest(
                id: SubmitProductReviewMutationDocument.Instance.Hash.Value,
                name: "SubmitProductReview",
                document: SubmitProductReviewMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(string value)
        {
            // productId is the only argument rejected when null; the formatter is never called
            // with null.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductType(ProductType value)
        {
            return _productTypeFormatter.Format(value);
        }

        private object? FormatProductVersion(string value)
        {
            // A null productVersion skips the formatter and becomes a null variable.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatRating(ProductRating value)
        {
            return _productRatingFormatter.Format(value);
        }

        private object? FormatReview(ProductReviewTextInput value)
        {
            // A null review is sent as a null variable instead of being formatted.
            if (value is null)
            {
                return null;
            }

            return _productReviewTextInputFormatter.Format(value);
        }

        private object? FormatNickname(string value)
        {
            // A null nickname is sent as a null variable, the same as productVersion.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }
    }
}
