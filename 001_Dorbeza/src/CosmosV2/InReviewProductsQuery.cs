/*
 * Holds one fixed GraphQL operation document and a client that runs it through StrawberryShake.
 * InReviewProductsQueryDocument keeps the document text as UTF-8 bytes together with a hash, and
 * exposes a single shared Instance. InReviewProductsQuery takes six caller arguments and turns
 * each into a wire value with a formatter looked up by GraphQL type name in its constructor. It
 * collects those values in a dictionary keyed by variable name, wraps the dictionary and the
 * shared document in an OperationRequest, and passes that to the injected executor, whose result
 * it returns. Between calls it keeps only readonly fields set once at construction.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Implements StrawberryShake's IDocument, so the executor and transport can read this
    /// operation's text and hash without knowing its type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InReviewProductsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Built once per instance, and only one instance exists, so every request reads the same
        /// hash; CreateRequest uses its Value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash(
                "sha256Hash",
                "1d753b2fe2db95255e686b48a07408a07e42ff2eb2e6630ac1e7bd212a4d347d");

        /// <summary>
        /// Because the constructor is private, the only instance is the static Instance below, and
        /// all requests share that one document object.
        /// </summary>
        private InReviewProductsQueryDocument()
        {
        }

        /// <summary>
        /// The expression body creates and fills a new byte array on every read, so repeated reads
        /// of Body or ToString each allocate a fresh copy.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]{113,117,101,114,121,32,73,110,82,101,118,105,101,119,80,114,111,100,117,99,116,115,40,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,44,32,36,99,111,117,110,116,114,121,58,32,67,111,117,110,116,114,121,67,111,100,101,44,32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,121,115,116,101,109,33,44,32,36,112,114,111,100,117,99,116,84,121,112,101,58,32,80,114,111,100,117,99,116,84,121,112,101,44,32,36,112,97,103,105,110,103,58,32,80,97,103,105,110,103,73,110,112,117,116,44,32,36,111,114,100,101,114,66,121,58,32,66,101,116,97,80,114,111,100,117,99,116,83,101,97,114,99,104,79,114,100,101,114,66,121,73,110,112,117,116,41,32,123,32,99,117,115,116,111,109,101,114,95,105,110,82,101,118,105,101,119,80,114,111,100,117,99,116,115,95,115,101,97,114,99,104,40,112,114,111,100,117,99,116,84,121,112,101,58,32,36,112,114,111,100,117,99,116,84,121,112,101,44,32,112,97,103,105,110,103,58,32,36,112,97,103,105,110,103,44,32,111,114,100,101,114,66,121,58,32,36,111,114,100,101,114,66,121,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,116,101,109,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,65,112,112,108,105,99,97,116,105,111,110,83,116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,69,108,101,109,101,110,116,80,97,99,107,83,116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,76,105,98,114,97,114,121,83,116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,80,108,117,103,105,110,83,116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,84,117,116,111,114,105,97,108,83,116,117,98,32,125,32,116,111,116,97,108,67,111,117,110,116,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,66,97,115,101,32,123,32,105,100,32,112,114,111,100,117,99,116,84,121,112,101,32,112,97,114,116,110,101,114,32,123,32,95,95,116,121,112,101,110,97,109,101,32,110,97,109,101,32,125,32,108,105,99,101,110,115,101,115,40,99,111,117,110,116,114,121,58,32,36,99,111,117,110,116,114,121,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,80,114,111,100,117,99,116,76,105,99,101,110,115,101,32,125,32,112,114,111,100,117,99,116,86,101,114,115,105,111,110,84,121,112,101,32,105,99,111,110,73,109,97,103,101,85,114,108,32,116,105,116,108,101,40,108,111,99,97,108,101,58,32,123,32,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,32,125,41,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,76,105,99,101,110,115,101,32,111,110,32,80,114,111,100,117,99,116,76,105,99,101,110,115,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,80,114,111,100,117,99,116,80,117,114,99,104,97,115,101,76,105,99,101,110,115,101,70,105,101,108,100,115,32,46,46,46,32,80,114,111,100,117,99,116,83,117,98,115,99,114,105,112,116,105,111,110,76,105,99,101,110,115,101,70,105,101,108,100,115,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,80,117,114,99,104,97,115,101,76,105,99,101,110,115,101,70,105,101,108,100,115,32,111,110,32,80,114,111,100,117,99,116,80,117,114,99,104,97,115,101,76,105,99,101,110,115,101,32,123,32,105,100,32,112,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,125,32,125,32,102,114,97,103,109,101,110,116,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,111,110,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,123,32,98,97,115,101,80,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,109,111,117,110,116,32,99,117,114,114,101,110,99,121,32,102,111,114,109,97,116,116,101,100,80,114,105,99,101,40,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,41,32,116,114,105,97,108,68,97,121,115,32,125,32,100,105,115,99,111,117,110,116,80,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,109,111,117,110,116,32,102,111,114,109,97,116,116,101,100,80,114,105,99,101,40,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,41,32,116,114,105,97,108,68,97,121,115,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,83,117,98,115,99,114,105,112,116,105,111,110,76,105,99,101,110,115,101,70,105,101,108,100,115,32,111,110,32,80,114,111,100,117,99,116,83,117,98,115,99,114,105,112,116,105,111,110,76,105,99,101,110,115,101,32,123,32,105,100,32,98,105,108,108,105,110,103,67,121,99,108,101,32,112,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,65,112,112,108,105,99,97,116,105,111,110,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,65,112,112,108,105,99,97,116,105,111,110,32,123,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,97,112,112,65,115,115,101,116,115,58,32,97,115,115,101,116,115,40,111,115,58,32,36,111,115,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,115,115,101,116,84,121,112,101,32,112,97,99,107,97,103,101,70,105,108,101,83,105,122,101,32,118,101,114,115,105,111,110,32,125,32,119,105,110,80,114,111,112,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,112,112,108,105,99,97,116,105,111,110,73,100,32,100,105,115,112,108,97,121,73,110,115,116,97,108,108,101,114,85,105,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,69,108,101,109,101,110,116,80,97,99,107,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,69,108,101,109,101,110,116,80,97,99,107,32,123,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,108,97,116,101,115,116,86,101,114,115,105,111,110,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,76,105,98,114,97,114,121,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,76,105,98,114,97,114,121,32,123,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,108,97,116,101,115,116,86,101,114,115,105,111,110,32,100,111,119,110,108,111,97,100,83,105,122,101,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,80,108,117,103,105,110,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,80,108,117,103,105,110,32,123,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,112,108,117,103,105,110,65,115,115,101,116,115,58,32,97,115,115,101,116,115,40,111,115,58,32,36,111,115,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,115,115,101,116,84,121,112,101,32,112,97,99,107,97,103,101,70,105,108,101,83,105,122,101,32,118,101,114,115,105,111,110,32,125,32,119,105,110,80,114,111,112,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,112,112,108,105,99,97,116,105,111,110,73,100,32,100,105,115,112,108,97,121,73,110,115,116,97,108,108,101,114,85,105,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,84,117,116,111,114,105,97,108,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,84,117,116,111,114,105,97,108,32,123,32,46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,116,117,116,111,114,105,97,108,65,115,115,101,116,115,58,32,97,115,115,101,116,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,102,105,108,101,83,105,122,101,32,125,32,125};

        /// <summary>
        /// Decodes Body as UTF-8, so the returned string is the readable operation text carried in
        /// the byte array above.
        /// </summary>
        public override string ToString() =>
            global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// CreateRequest passes this shared instance as the document of every request it builds.
        /// </summary>
        public static InReviewProductsQueryDocument Instance { get; } = new InReviewProductsQueryDocument();
    }
}

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Implements the operation interface that callers use, and IOperationRequestFactory; its
    /// arguments come in through ExecuteAsync and its result comes back from the injected executor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InReviewProductsQuery
        : global::Dorbeza.CosmosV2.IInReviewProductsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Performs the actual sending of requests and the parsing of results; this class only
        /// builds the request it is given.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IInReviewProductsResult> _operationExecutor;
        /// <summary>
        /// Each formatter field is resolved once in the constructor from the serializer resolver,
        /// keyed by the GraphQL type name of one variable, and each is then reused by the matching
        /// Format method on every call.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _betaProductSearchOrderByInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Needs both dependencies before any request is built, because all six formatters are
        /// fetched here and not on demand.
        /// </summary>
        public InReviewProductsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IInReviewProductsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails right away with ArgumentNullException instead of failing later
            // inside ExecuteAsync.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The strings passed to the resolver are GraphQL type names: locale is formatted as a
            // String, and country uses the CountryCode type.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _betaProductSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("BetaProductSearchOrderByInput");
        }

        /// <summary>
        /// The arguments map one to one onto the variables locale, country, os, productType, paging
        /// and orderBy; all of them may be null except os, which is always sent.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IInReviewProductsResult>> ExecuteAsync(
            string? locale,
            global::System.Nullable<global::Dorbeza.CosmosV2.CountryCode> country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::System.Nullable<global::Dorbeza.CosmosV2.ProductType> productType,
            global::Dorbeza.CosmosV2.PagingInput? paging,
            global::Dorbeza.CosmosV2.BetaProductSearchOrderByInput? orderBy,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is built before the await, so formatting happens synchronously on the
            // caller's thread before any I/O starts.
            global::StrawberryShake.OperationRequest request = CreateRequest(locale, country, os, productType, paging, orderBy);
            // ConfigureAwait(false) resumes without the caller's synchronization context, and the
            // token is passed on so the executor can cancel the send.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Formats each argument in a fixed order and collects the results in a dictionary that
        /// then becomes the request's variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            string? locale,
            global::System.Nullable<global::Dorbeza.CosmosV2.CountryCode> country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::System.Nullable<global::Dorbeza.CosmosV2.ProductType> productType,
            global::Dorbeza.CosmosV2.PagingInput? paging,
            global::Dorbeza.CosmosV2.BetaProductSearchOrderByInput? orderBy)
        {
            // Each of the six keys is a distinct literal added exactly once, so Add never meets a
            // duplicate; a null argument still gets its key, with a null value.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // For example, locale = null stores the entry "locale" with a null value and never
            // calls the formatter, while "en-US" stores whatever the String formatter returns.
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            variables.Add("os", FormatOs(os));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            // Hands the finished dictionary to the overload below, which pairs it with the shared
            // document.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Builds the request from the shared document and a ready-made variables dictionary, which
        /// it passes through without copying it in this method.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash value serves as the request id, "InReviewProducts" is the
            // operation name, and RequestStrategy.Default is the strategy passed to
            // OperationRequest.
            return new global::StrawberryShake.OperationRequest(
                global::Dorbeza.CosmosV2.InReviewProductsQueryDocument.Instance.Hash.Value,
                "InReviewProducts",
                global::Dorbeza.CosmosV2.InReviewProductsQueryDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);

        }

        /// <summary>
        /// Like the other nullable Format methods, returns null for a null input and otherwise
        /// delegates to the formatter resolved for the variable's GraphQL type.
        /// </summary>
        private object? FormatLocale(string? value)
        {
            // Returning early keeps null out of the formatter, so an omitted argument reaches the
            // server as an explicit null variable.
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// For a Nullable&lt;CountryCode&gt; with no value, `value is null` is true and the boxed
        /// result is null; with a value, the formatter receives the boxed enum.
        /// </summary>
        private object? FormatCountry(global::System.Nullable<global::Dorbeza.CosmosV2.CountryCode> value)
        {
            if (value is null)
            {
                return value;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// os is a non-nullable enum, so it has no null check and is always formatted, even when it
        /// holds its default value.
        /// </summary>
        private object? FormatOs(global::Dorbeza.CosmosV2.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// Same null rule as FormatCountry, applied to the nullable ProductType argument.
        /// </summary>
        private object? FormatProductType(global::System.Nullable<global::Dorbeza.CosmosV2.ProductType> value)
        {
            if (value is null)
            {
                return value;
            }

            return _productTypeFormatter.Format(value);
        }

        /// <summary>
        /// PagingInput is a reference type here, so a null paging object skips the formatter and
        /// the variable is sent as null.
        /// </summary>
        private object? FormatPaging(global::Dorbeza.CosmosV2.PagingInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _pagingInputFormatter.Format(value);
        }

        /// <summary>
        /// The orderBy input object follows the same rule: null passes through unchanged, and any
        /// other value is serialized by the BetaProductSearchOrderByInput formatter.
        /// </summary>
        private object? FormatOrderBy(global::Dorbeza.CosmosV2.BetaProductSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _betaProductSearchOrderByInputFormatter.Format(value);
        }
    }
}
