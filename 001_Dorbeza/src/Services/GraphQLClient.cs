/*
 * Runs GraphQL operations against the store over HTTP and returns each outcome as a ValueResult
 * carrying either the response data or a GraphQLClientError with a message or exception. The
 * public ExecuteAsync first tries an automatic persisted query that carries only the operation's
 * hash. It resends with the full query text only when the server answers
 * PERSISTED_QUERY_NOT_FOUND. Both attempts share one request record, one named HttpClient and
 * PopulateHeaders, and read the response the same way. Exceptions are mapped to error codes rather
 * than rethrown.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.GraphQL;
using ZalraVex.Core;

namespace Dorbeza.Services;

/// <summary>
/// Holds no per-call state, so one instance can serve concurrent calls; every call creates its own
/// client from the factory under the name "GraphQLClient".
/// </summary>
public sealed class GraphQLClient(ILogger<GraphQLClient> logger, IHttpClientFactory httpClientFactory)
{
	private readonly ILogger<GraphQLClient> _logger = logger;
	private readonly IHttpClientFactory _httpClientFactory = httpClientFactory;

	/// <summary>
	/// The store's GraphQL address, which the "GraphQLClient" HttpClient takes as its BaseAddress; by
	/// default the store stand-in (stubs/StoreServer) on this machine.
	/// </summary>
	public static Uri StoreAddress { get; set; } = new("http://127.0.0.1:5180/graphql");

	public async ValueTask<ValueResult<ResponseType, GraphQLClientError>> ExecuteAsync<ResponseType, RequestType>(
		IGraphQLOperation<ResponseType, RequestType> operation,
		RequestType variables,
		bool usePersistedQuery = true,
		CancellationToken cancellationToken = default)
	{
		// Exceptions thrown inside the second overload are caught there, so this catch only
		// handles ones raised while reading the operation's properties, such as its generated type
		// info.
		try
		{
			return await ExecuteAsync<ResponseType, RequestType>(
				operation.Body,
				operation.Hash,
				operation.OperationName,
				operation.OperationType,
				operation.TypeInfo,
				operation.RequestTypeInfo,
				operation.ResponseTypeInfo,
				variables,
				usePersistedQuery,
				cancellationToken);
		}
		catch (InvalidOperationException ex)
		{
			_logger.LogCritical(ex, "Unable to initialize JSON source generator!");
			return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.JSON, ex);
		}
	}

	public async ValueTask<ValueResult<ResponseType, GraphQLClientError>> ExecuteAsync<ResponseType, RequestType>(
		string body,
		string hash,
		string operationName,
		OperationType operationType,
		JsonTypeInfo<RequestType> typeInfo,
		JsonTypeInfo<GraphQLRequest<RequestType>> requestTypeInfo,
		JsonTypeInfo<GraphQLResponse<ResponseType>> responseTypeInfo,
		RequestType variables,
		bool usePersistedQuery = true,
		CancellationToken cancellationToken = default)
	{
		try
		{
			// Subscriptions are rejected before any client is created or request is sent.
			if (operationType == OperationType.Subscription)
			{
				return ValueResult<ResponseType, GraphQLClientError>.Failure(
					GraphQLClientError.NotImplemented,
					"Subscriptions are not yet supported in the Cosmos API");
			}

			var httpClient = _httpClientFactory.CreateClient("GraphQLClient");

			if (httpClient.BaseAddress is null)
			{
				// This exception is caught by the outer catch below, so callers receive it as an
				// Unknown failure that has been logged.
				throw new InvalidOperationException(
					"HttpClient BaseAddress is not set! This must be set for the GraphQLClient to work correctly!");
			}

			// The constructor arguments are all empty, and the initializer fills in the name, the
			// variables and the hash at version 1; Query stays null so the first attempt carries
			// no query text.
			var persistedRequest = new GraphQLRequest<RequestType>(null, null, default, null)
			{
				OperationName = operationName,
				Variables = variables,
				Extensions = new GraphQLExtensions(null)
				{
					PersistedQuery = new GraphQLPersistedQuery(1, hash),
				},
			};

			if (usePersistedQuery)
			{
				var persistedResult = await ExecutePersistedQueryAsync<ResponseType, RequestType>(
					persistedRequest,
					operationType,
					typeInfo,
					requestTypeInfo,
					responseTypeInfo,
					httpClient,
					cancellationToken
				).ConfigureAwait(false);

				// Only a PersistedQueryNotFound failure falls through to the full-query resend.
				// Success, or any other error such as a GraphQL error or a timeout, is returned as
				// it is.
				if (persistedResult.IsSuccess || persistedResult.Reason != GraphQLClientError.PersistedQueryNotFound)
				{
					return persistedResult;
				}
			}

			// Stops before the second request goes out if cancellation was requested during the
			// first.
			cancellationToken.ThrowIfCancellationRequested();

			// Set the query after the APQ request happens so that the origin API doesn't see unpersisted queries
			persistedRequest = persistedRequest with { Query = body };

			using var httpRequest = new HttpRequestMessage(HttpMethod.Post, httpClient.BaseAddress);
			httpRequest.Content = JsonContent.Create(persistedRequest, requestTypeInfo);
			httpRequest.Version = new Version(2, 0);
			PopulateHeaders(httpRequest, persistedRequest.OperationName);

			// ResponseHeadersRead returns once the headers arrive, and the body is streamed by
			// ReadFromJsonAsync below. The using declaration disposes the response when the method
			// exits.
			using var response = await httpClient.SendAsync(httpRequest, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
				.ConfigureAwait(false);

			GraphQLResponse<ResponseType>? result = null;

			// A parse failure on a 2xx status is a JSON error. On an error status, result stays
			// null and the code below reports a connection error instead, so an HTML error page on
			// a 502 becomes HttpConnection with "\nReason: Bad Gateway".
			try
			{
				result = await response.Content.ReadFromJsonAsync(responseTypeInfo, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "JSON Parse Error: {Message}", ex.Message);

				if (response.IsSuccessStatusCode)
					return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.JSON, ex);
			}

			if (result is null)
			{
				if (response.IsSuccessStatusCode)
					return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.NoData, "No data was returned from the server.");

				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.HttpConnection,
					L.Localized("httpConnectionError") + (string.IsNullOrEmpty(response.ReasonPhrase) ? string.Empty : "\nReason: " + response.ReasonPhrase));
			}

			// Errors take precedence over data, so a response with partial data plus errors is
			// still a failure.
			if (result.HasErrors)
			{
				var formattedError = result.FormatError();
				if (!string.IsNullOrEmpty(formattedError))
					_logger.LogError("{FormattedError}", formattedError);

				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.GraphQL, formattedError);
			}

			if (result.Data is null)
			{
				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.NoData, "No data was returned from the server.");
			}

			// Relies on ValueResult converting a bare ResponseType into a success.
			return result.Data!;
		}
		catch (Exception ex)
		{
			// Unwraps an AggregateException so that a wrapped HttpRequestException or
			// TimeoutException is still classified below.
			if (ex is AggregateException ae && ae.InnerException is { } inner)
			{
				ex = inner;
			}

			if (ex is HttpRequestException or TimeoutException)
			{
				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.HttpConnection, L.Localized("httpConnectionError"));
			}

			if (ex is TaskCanceledException)
			{
				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.Canceled, L.Localized("cancelError"));
			}

			_logger.LogError(ex, "Unhandled exception in GraphQLClient!");
			return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.Unknown, ex);
		}
	}

	/// <summary>
	/// Sends only the operation name, variables and persisted-query hash, never the query text. It
	/// has no catch of its own, so send and cancellation exceptions reach the caller's catch.
	/// </summary>
	private async ValueTask<ValueResult<ResponseType, GraphQLClientError>> ExecutePersistedQueryAsync<ResponseType, RequestType>(GraphQLRequest<RequestType> request,
		OperationType operationType,
		JsonTypeInfo<RequestType> variableTypeInfo,
		JsonTypeInfo<GraphQLRequest<RequestType>> requestTypeInfo,
		JsonTypeInfo<GraphQLResponse<ResponseType>> responseTypeInfo,
		HttpClient httpClient,
		CancellationToken cancellationToken)
	{
		// Declared outside the try so the finally block can dispose it even when building or
		// sending the request throws.
		HttpRequestMessage? apqHttpRequest = null;
		try
		{
			// Queries go as GET with everything in the query string, while mutations always go as
			// a JSON POST.
			if (operationType == OperationType.Query)
			{
				var extensionsString = JsonSerializer.Serialize(request.Extensions, GraphQLJsonContext.Default.GraphQLExtensions);
				// For operation "GetUser" the URL becomes BaseAddress +
				// "?operationName=GetUser&variables=...&extensions=...". Each value is
				// percent-escaped, so JSON braces and quotes become %7B, %22 and so on.
				var url = $"{httpClient.BaseAddress}?operationName={Uri.EscapeDataString(request.OperationName ?? string.Empty)}";

				if (request.Variables is not null)
				{
					url += $"&variables={Uri.EscapeDataString(JsonSerializer.Serialize<RequestType>(request.Variables, variableTypeInfo))}";
				}

				url += $"&extensions={Uri.EscapeDataString(extensionsString)}";

				// The cut-off is 5,000 characters, so a 5,200-character URL is sent as a POST
				// carrying the same request body.
				if (url.Length >= 5_000)
				{
					_logger.LogWarning("APQ GET Request would exceed {MaxLength} characters ({ActualChars}), performing as POST instead...", 5000, url.Length);

					apqHttpRequest = new HttpRequestMessage(HttpMethod.Post, httpClient.BaseAddress)
					{
						Content = JsonContent.Create(request, requestTypeInfo),
					};
				}
				else
				{
					apqHttpRequest = new HttpRequestMessage(HttpMethod.Get, url)
					{
						Version = new Version(2, 0),
					};
				}
			}
			else
			{
				apqHttpRequest = new HttpRequestMessage(HttpMethod.Post, httpClient.BaseAddress)
				{
					Content = JsonContent.Create(request, requestTypeInfo),
				};
			}

			PopulateHeaders(apqHttpRequest, request.OperationName);

			using var apqResponse = await httpClient.SendAsync(apqHttpRequest, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
				.ConfigureAwait(false);

			GraphQLResponse<ResponseType>? apqResult = null;
			// This uses the same status and parse rules as the full-query path in ExecuteAsync.
			try
			{
				apqResult = await apqResponse.Content.ReadFromJsonAsync(responseTypeInfo, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "JSON Parse Error: {Message}", ex.Message);
				if (apqResponse.IsSuccessStatusCode)
					return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.JSON, ex);
			}

			if (apqResult is null)
			{
				if (apqResponse.IsSuccessStatusCode)
					return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.NoData, "No data was returned from the server.");

				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.HttpConnection,
					L.Localized("httpConnectionError") + (string.IsNullOrEmpty(apqResponse.ReasonPhrase) ? string.Empty : "\nReason: " + apqResponse.ReasonPhrase));
			}

			if (apqResult.HasErrors)
			{
				// Matches only an error whose extensions JSON text is exactly this object. Any
				// other error, including the same code with extra fields or spacing, takes the
				// GraphQL branch below.
				if (apqResult.Errors?.Any(x => x.Extensions?.GetRawText() == "{\"code\":\"PERSISTED_QUERY_NOT_FOUND\"}") == true)
					return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.PersistedQueryNotFound, (string?)null);

				var formattedError = apqResult.FormatError();
				if (!string.IsNullOrEmpty(formattedError))
					_logger.LogError("{FormattedError}", formattedError);

				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.GraphQL, formattedError);
			}

			if (apqResult.Data is null)
			{
				return ValueResult<ResponseType, GraphQLClientError>.Failure(GraphQLClientError.NoData, "No data was returned from the server.");
			}

			return apqResult.Data!;
		}
		finally
		{
			// Disposes the request built in either branch, including when SendAsync throws.
			apqHttpRequest?.Dispose();
		}
	}

	/// <summary>
	/// Called for both the persisted and the full request, so both advertise the GraphQL response
	/// media type first and plain JSON second, in UTF-8.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	private static void PopulateHeaders(HttpRequestMessage httpRequest, string? operationName)
	{
		httpRequest.Headers.Accept.Add(new("application/graphql-response+json"));
		httpRequest.Headers.Accept.Add(new("application/json"));
		httpRequest.Headers.AcceptCharset.Add(new("utf-8"));

		// The operation header is added only when a name exists; a null or empty name sends no
		// header.
		if (!string.IsNullOrEmpty(operationName))
		{
			httpRequest.Headers.Add("X-DorbezaGraphQL-Operation", operationName);
		}
	}
}
