/*
 * Builds the client's own service collection: one HTTP connection, a set of serializers with a
 * resolver over them, and then, for each GraphQL operation, a result data factory, a JSON result
 * builder, a storeless executor and the operation object, ending with the client object that
 * exposes them. ConfigureClient takes the application's provider as parentServices and reads only
 * two things from it: IHttpClientFactory for the connection, and the application's ISerializer
 * entries, which the resolver merges with the local ones. Most interface registrations forward
 * through a lambda to a concrete singleton, so an interface and its class resolve to one shared
 * instance. Those lambdas, and the executors' factory delegates, run only when a service is first
 * requested. Order inside the method therefore does not matter, but every dependency must be
 * present before the returned collection is built into a provider.
 */
using Dorbeza.CosmosV2;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Core extensions for configuring StrawberryShake CosmosV2Api
    /// </summary>
    public static partial class CosmosV2ApiServiceCollectionExtensions
    {
        /// <summary>
        /// parentServices is the application's provider, and only IHttpClientFactory and the
        /// application's serializers are taken from it. services is the client's separate
        /// collection, which this method fills and returns so the caller can build it into a
        /// provider of its own. Nothing is resolved while the method runs. Each registration lambda
        /// below executes only when its service is first requested from that later provider, so a
        /// missing dependency shows up at resolution time, not here.
        /// </summary>
        private static IServiceCollection ConfigureClient(
            IServiceProvider parentServices,
            ServiceCollection services,
            global::StrawberryShake.ExecutionStrategy strategy = global::StrawberryShake.ExecutionStrategy.NetworkOnly)
        {
            // HttpConnection
            services.AddSingleton<IHttpConnection>(sp =>
            {
                // The factory comes from parentServices, not from sp, because nothing in the local
                // collection registers IHttpClientFactory. Asking sp for it would make
                // GetRequiredService throw InvalidOperationException. The lookup runs once, when
                // IHttpConnection is first resolved, and the lambda below captures the factory for
                // later use.
                IHttpClientFactory clientFactory =
                    parentServices.GetRequiredService<IHttpClientFactory>();

                // HttpConnection receives a delegate rather than a finished HttpClient, so a
                // client is created from the factory whenever the connection invokes that
                // delegate. The name CosmosV2Api must match the name the application used when it
                // configured the HttpClient. IHttpClientFactory does not reject unknown names: it
                // returns a client with default settings, which has no base address.
                return new HttpConnection(() => clientFactory.CreateClient("CosmosV2Api"));
            });

            // Serializers
            services.AddSingleton<ISerializer, AuthTypeSerializer>();
            // The entries from AuthType down to RefundResultStatus are serializers for the
            // schema's enum types. They are registered under the shared ISerializer service type,
            // not under their own classes, so only the IEnumerable<ISerializer> resolution in the
            // resolver below sees them. Asking the provider for one of these classes by name, such
            // as GetRequiredService<PageSerializer>, would throw.
            services.AddSingleton<ISerializer, NativeAppEventTypeSerializer>();
            services.AddSingleton<ISerializer, PageSerializer>();
            services.AddSingleton<ISerializer, EventSourceSerializer>();
            services.AddSingleton<ISerializer, BannerTypeSerializer>();
            services.AddSingleton<ISerializer, BannerPositionSerializer>();
            services.AddSingleton<ISerializer, MusicalKeyModeSerializer>();
            services.AddSingleton<ISerializer, MusicalKeyRootSerializer>();
            services.AddSingleton<ISerializer, OrderDirectionSerializer>();
            services.AddSingleton<ISerializer, ElementSearchOrderByFieldSerializer>();
            // Each serializer is a singleton, so one instance is shared by every operation
            // resolved from this provider and may be used by several requests at once. None of
            // them should carry state from one request to the next.
            services.AddSingleton<ISerializer, CountryCodeSerializer>();
            services.AddSingleton<ISerializer, CurrencyCodeSerializer>();
            services.AddSingleton<ISerializer, OperatingSystemSerializer>();
            services.AddSingleton<ISerializer, ProductVariantSerializer>();
            services.AddSingleton<ISerializer, ApplicationAssetTypeSerializer>();
            services.AddSingleton<ISerializer, PluginAssetTypeSerializer>();
            services.AddSingleton<ISerializer, ProductCardStyleSerializer>();
            services.AddSingleton<ISerializer, ProductTypeSerializer>();
            services.AddSingleton<ISerializer, BillingCycleSerializer>();
            services.AddSingleton<ISerializer, ProductPageDynamicSectionCardStyleSerializer>();
            // ProductSearchOrdering, ProductSearchPriceFilter and ProductSearchOnSaleFilter are
            // separate enum types from the order-by-field enums around them. Each needs its own
            // entry here, or values of that type have no serializer in this collection.
            services.AddSingleton<ISerializer, ProductSearchOrderingSerializer>();
            services.AddSingleton<ISerializer, ProductSearchPriceFilterSerializer>();
            services.AddSingleton<ISerializer, ProductSearchOnSaleFilterSerializer>();
            services.AddSingleton<ISerializer, ProductVersionTypeSerializer>();
            services.AddSingleton<ISerializer, BetaProductSearchOrderByFieldSerializer>();
            services.AddSingleton<ISerializer, ProductSearchOrderByFieldSerializer>();
            services.AddSingleton<ISerializer, HelpStatusSerializer>();
            services.AddSingleton<ISerializer, ProductRatingSerializer>();
            services.AddSingleton<ISerializer, LicenseTypeSerializer>();
            services.AddSingleton<ISerializer, TaxBehaviourSerializer>();
            services.AddSingleton<ISerializer, TaxTypeSerializer>();
            services.AddSingleton<ISerializer, PaymentMethodSerializer>();
            services.AddSingleton<ISerializer, OrderStatusSerializer>();
            services.AddSingleton<ISerializer, CheckoutResultStatusSerializer>();
            services.AddSingleton<ISerializer, ProductReviewSearchOrderByFieldSerializer>();
            services.AddSingleton<ISerializer, CustomerLicenseTypeSerializer>();
            services.AddSingleton<ISerializer, CustomerLicenseStatusSerializer>();
            services.AddSingleton<ISerializer, RefundTypeSerializer>();
            services.AddSingleton<ISerializer, RefundResultStatusSerializer>();
            // The standard GraphQL scalars follow, handled by the library's own serializer
            // classes. Without these entries a String, Boolean or Int field would have no
            // serializer in the resolver unless the parent provider happened to supply one.
            services.AddSingleton<ISerializer, StringSerializer>();
            services.AddSingleton<ISerializer, BooleanSerializer>();
            // Byte, Short, Long and Decimal are scalar names outside the GraphQL core set. Their
            // entries are used only where the schema declares scalars with those names.
            services.AddSingleton<ISerializer, ByteSerializer>();
            services.AddSingleton<ISerializer, ShortSerializer>();
            services.AddSingleton<ISerializer, IntSerializer>();
            services.AddSingleton<ISerializer, LongSerializer>();
            services.AddSingleton<ISerializer, FloatSerializer>();
            services.AddSingleton<ISerializer, DecimalSerializer>();
            services.AddSingleton<ISerializer, UrlSerializer>();
            services.AddSingleton<ISerializer, UUIDSerializer>();
            // Id serves the GraphQL ID scalar. Url and UUID, on the lines above, serve custom
            // scalars of those names.
            services.AddSingleton<ISerializer, IdSerializer>();
            // Each date and time serializer answers to its own scalar name. DateTime, Date and the
            // three Local variants are resolved independently, so removing one affects only fields
            // of that exact scalar.
            services.AddSingleton<ISerializer, DateTimeSerializer>();
            services.AddSingleton<ISerializer, DateSerializer>();
            services.AddSingleton<ISerializer, LocalDateSerializer>();
            services.AddSingleton<ISerializer, LocalDateTimeSerializer>();
            services.AddSingleton<ISerializer, LocalTimeSerializer>();
            services.AddSingleton<ISerializer, ByteArraySerializer>();
            services.AddSingleton<ISerializer, TimeSpanSerializer>();
            // The name is fully qualified because System.Text.Json, imported above, also declares
            // a JsonSerializer. The short name would be ambiguous between the two namespaces and
            // would not build.
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.JsonSerializer>();
            // This entry is an instance, not a type. The StringSerializer is constructed with the
            // scalar name ValueScalar, so values of that custom scalar are read and written as
            // plain strings. Because the instance is passed in, the container never constructs it.
            // Changing the string here changes which scalar name this serializer answers to.
            services.AddSingleton<ISerializer>(new StringSerializer("ValueScalar"));
            // Input value formatters turn the generated input types into request variables. They
            // are registered as ISerializer too, which is how the resolver finds a formatter by
            // the input type's name when an operation's arguments are written.
            services.AddSingleton<ISerializer, NativeAppEventInputInputValueFormatter>();
            services.AddSingleton<ISerializer, RtExperimentInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ParamsInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ElementSearchFilterInputInputValueFormatter>();
            // ElementBpmRangeInputValueFormatter does not follow the doubled InputInput naming of
            // its neighbours. Keep this exact type name when editing the list.
            services.AddSingleton<ISerializer, ElementBpmRangeInputValueFormatter>();
            services.AddSingleton<ISerializer, ElementMusicKeyFilterInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ElementSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, PagingInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductRefInputInputValueFormatter>();
            // Beta products, product search, product reviews and element search each have their
            // own order-by input formatter. These match the separate order-by-field enum
            // serializers registered earlier, one pair per search type.
            services.AddSingleton<ISerializer, BetaProductSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, SystemInfoInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CheckoutLicenseInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductReviewSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductReviewTextInputInputValueFormatter>();
            // The resolver is built from the parent provider's serializers followed by the local
            // ones, concatenated in that order. If the parent registers no ISerializer, its
            // IEnumerable resolves to an empty sequence and only the local list is used. The
            // resolver is a singleton, so the combined set is read once, on first resolution, and
            // stays fixed for the life of the local provider.
            services.AddSingleton<ISerializerResolver>(sp => new SerializerResolver(
                parentServices.GetRequiredService<IEnumerable<ISerializer>>().Concat(
                sp.GetRequiredService<IEnumerable<ISerializer>>())
            ));

            // Operations
            services.AddSingleton<IOperationResultDataFactory<IAnalyticsTrackEventResult>, global::Dorbeza.CosmosV2.State.AnalyticsTrackEventResultFactory>();
            // Each operation block starts with its typed result data factory, on the line above,
            // and exposes that same instance again under the non-generic
            // IOperationResultDataFactory. There are 49 blocks. Resolving
            // IEnumerable<IOperationResultDataFactory> therefore yields 49 factories in block
            // order, while a single GetRequiredService<IOperationResultDataFactory> returns only
            // the last one registered, the TipProduct factory.
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IAnalyticsTrackEventResult>>());
            // The operation object serves as its own request factory, so this forward resolves the
            // mutation interface itself. It refers to IAnalyticsTrackEventMutation before that
            // interface is registered a few lines down. This works because the lambda runs at
            // resolution time, when the whole collection already exists.
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IAnalyticsTrackEventMutation>());
            // The builder turns the JsonDocument response into an IAnalyticsTrackEventResult. Its
            // document type must match the executor's first type argument and the patcher's type
            // parameter. All three use JsonDocument, and changing only one of them would leave the
            // executor's delegate asking for a builder that is not registered.
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAnalyticsTrackEventResult>, global::Dorbeza.CosmosV2.State.AnalyticsTrackEventBuilder>();
            // A storeless executor sends the request over the shared IHttpConnection and passes
            // each response straight to the builder, with no entity store in between. The builder
            // and the patcher arrive as delegates, so resolving them is put off until the executor
            // invokes them. Each delegate then returns the singleton already held by the provider.
            services.AddSingleton<IOperationExecutor<IAnalyticsTrackEventResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IAnalyticsTrackEventResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAnalyticsTrackEventResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            // JsonResultPatcher is registered again in each of the 49 blocks. For single-service
            // resolution the last registration wins, so the executors' patcher delegates all
            // receive the instance from the final block. The earlier registrations appear only
            // when IEnumerable<IResultPatcher<JsonDocument>> is requested, which yields 49
            // separate instances.
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            // Registering the concrete class gives the container an implementation type to
            // construct. The forwards for the interface and the request factory then all resolve
            // to this one instance.
            services.AddSingleton<AnalyticsTrackEventMutation>();
            // Forwarding the interface to the concrete registration keeps a single shared object.
            // A direct AddSingleton<IAnalyticsTrackEventMutation, AnalyticsTrackEventMutation>
            // would make the container create a second, separate instance.
            services.AddSingleton<IAnalyticsTrackEventMutation>(sp => sp.GetRequiredService<AnalyticsTrackEventMutation>());
            // The GetBanner block repeats the same eight registrations. Its factory and builder in
            // the State namespace, its result interface and its query class all carry the
            // operation's name, so renaming the operation means changing every one of these lines
            // together.
            services.AddSingleton<IOperationResultDataFactory<IGetBannerResult>, global::Dorbeza.CosmosV2.State.GetBannerResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetBannerResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetBannerQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IGetBannerResult>, global::Dorbeza.CosmosV2.State.GetBannerBuilder>();
            // This executor is a separate singleton from the AnalyticsTrackEvent one. Executors
            // share the IHttpConnection and the patcher, but each gets only the builder typed to
            // its own result.
            services.AddSingleton<IOperationExecutor<IGetBannerResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IGetBannerResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IGetBannerResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<GetBannerQuery>();
            services.AddSingleton<IGetBannerQuery>(sp => sp.GetRequiredService<GetBannerQuery>());
            services.AddSingleton<IOperationResultDataFactory<ISearchElementsResult>, global::Dorbeza.CosmosV2.State.SearchElementsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ISearchElementsResult>>());
            // Resolving IEnumerable<IOperationRequestFactory> runs every one of these forwards.
            // That instantiates every operation singleton at once, this SearchElementsQuery
            // included, together with whatever it depends on.
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ISearchElementsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ISearchElementsResult>, global::Dorbeza.CosmosV2.State.SearchElementsBuilder>();
            services.AddSingleton<IOperationExecutor<ISearchElementsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ISearchElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ISearchElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<SearchElementsQuery>();
            services.AddSingleton<ISearchElementsQuery>(sp => sp.GetRequiredService<SearchElementsQuery>());
            services.AddSingleton<IOperationResultDataFactory<IRecentElementsResult>, global::Dorbeza.CosmosV2.State.RecentElementsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IRecentElementsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IRecentElementsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRecentElementsResult>, global::Dorbeza.CosmosV2.State.RecentElementsBuilder>();
            // If an operation's builder registration were removed, constructing its executor would
            // still succeed, because the builder is requested only through a delegate. The missing
            // service would surface as an InvalidOperationException when that delegate is invoked.
            services.AddSingleton<IOperationExecutor<IRecentElementsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IRecentElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRecentElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<RecentElementsQuery>();
            services.AddSingleton<IRecentElementsQuery>(sp => sp.GetRequiredService<RecentElementsQuery>());
            // Factories and builders are written with the full global::Dorbeza.CosmosV2.State
            // prefix because only Dorbeza.CosmosV2 is imported. The result interfaces and
            // operation classes resolve through that import.
            services.AddSingleton<IOperationResultDataFactory<IElementsForPackResult>, global::Dorbeza.CosmosV2.State.ElementsForPackResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IElementsForPackResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IElementsForPackQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsForPackResult>, global::Dorbeza.CosmosV2.State.ElementsForPackBuilder>();
            services.AddSingleton<IOperationExecutor<IElementsForPackResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IElementsForPackResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsForPackResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ElementsForPackQuery>();
            services.AddSingleton<IElementsForPackQuery>(sp => sp.GetRequiredService<ElementsForPackQuery>());
            services.AddSingleton<IOperationResultDataFactory<IPartnerDetailsResult>, global::Dorbeza.CosmosV2.State.PartnerDetailsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPartnerDetailsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPartnerDetailsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPartnerDetailsResult>, global::Dorbeza.CosmosV2.State.PartnerDetailsBuilder>();
            // Unlike the builder and the patcher, the connection is fetched directly when the
            // executor is constructed. Resolving any executor therefore also creates the shared
            // IHttpConnection singleton and, through it, takes IHttpClientFactory from the parent
            // provider.
            services.AddSingleton<IOperationExecutor<IPartnerDetailsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPartnerDetailsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPartnerDetailsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PartnerDetailsQuery>();
            services.AddSingleton<IPartnerDetailsQuery>(sp => sp.GetRequiredService<PartnerDetailsQuery>());
            // Application, library, plugin and tutorial download info are four separate
            // operations, starting here. Each gets its own result type, factory, builder and
            // executor, and none of these registrations is shared between them.
            services.AddSingleton<IOperationResultDataFactory<IApplicationDownloadInfoResult>, global::Dorbeza.CosmosV2.State.ApplicationDownloadInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IApplicationDownloadInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IApplicationDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IApplicationDownloadInfoResult>, global::Dorbeza.CosmosV2.State.ApplicationDownloadInfoBuilder>();
            services.AddSingleton<IOperationExecutor<IApplicationDownloadInfoResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IApplicationDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IApplicationDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ApplicationDownloadInfoQuery>();
            services.AddSingleton<IApplicationDownloadInfoQuery>(sp => sp.GetRequiredService<ApplicationDownloadInfoQuery>());
            services.AddSingleton<IOperationResultDataFactory<ILibraryDownloadInfoResult>, global::Dorbeza.CosmosV2.State.LibraryDownloadInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ILibraryDownloadInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ILibraryDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ILibraryDownloadInfoResult>, global::Dorbeza.CosmosV2.State.LibraryDownloadInfoBuilder>();
            // The LibraryDownloadInfo executor is keyed by ILibraryDownloadInfoResult. A caller
            // that needs it directly asks for IOperationExecutor<ILibraryDownloadInfoResult> from
            // the client's provider, not from the application's.
            services.AddSingleton<IOperationExecutor<ILibraryDownloadInfoResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ILibraryDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ILibraryDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<LibraryDownloadInfoQuery>();
            services.AddSingleton<ILibraryDownloadInfoQuery>(sp => sp.GetRequiredService<LibraryDownloadInfoQuery>());
            // As singletons, PluginDownloadInfoQuery and the services it resolves live as long as
            // the client's provider. Disposing that provider, not the parent, ends them.
            services.AddSingleton<IOperationResultDataFactory<IPluginDownloadInfoResult>, global::Dorbeza.CosmosV2.State.PluginDownloadInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPluginDownloadInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPluginDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPluginDownloadInfoResult>, global::Dorbeza.CosmosV2.State.PluginDownloadInfoBuilder>();
            services.AddSingleton<IOperationExecutor<IPluginDownloadInfoResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPluginDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPluginDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PluginDownloadInfoQuery>();
            services.AddSingleton<IPluginDownloadInfoQuery>(sp => sp.GetRequiredService<PluginDownloadInfoQuery>());
            // Moving a block only moves its entries within the IEnumerable lists. It does not
            // change which typed factory, builder or executor each operation resolves, because
            // each typed service is registered exactly once.
            services.AddSingleton<IOperationResultDataFactory<ITutorialDownloadInfoResult>, global::Dorbeza.CosmosV2.State.TutorialDownloadInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ITutorialDownloadInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ITutorialDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ITutorialDownloadInfoResult>, global::Dorbeza.CosmosV2.State.TutorialDownloadInfoBuilder>();
            services.AddSingleton<IOperationExecutor<ITutorialDownloadInfoResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ITutorialDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ITutorialDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<TutorialDownloadInfoQuery>();
            services.AddSingleton<ITutorialDownloadInfoQuery>(sp => sp.GetRequiredService<TutorialDownloadInfoQuery>());
            // Resolving IHomePageQuery goes through the forward at the end of this block to the
            // HomePageQuery singleton. On the first request the container constructs HomePageQuery
            // from this provider. Later requests for either the class or the interface return that
            // same object.
            services.AddSingleton<IOperationResultDataFactory<IHomePageResult>, global::Dorbeza.CosmosV2.State.HomePageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IHomePageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IHomePageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IHomePageResult>, global::Dorbeza.CosmosV2.State.HomePageBuilder>();
            services.AddSingleton<IOperationExecutor<IHomePageResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IHomePageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IHomePageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<HomePageQuery>();
            services.AddSingleton<IHomePageQuery>(sp => sp.GetRequiredService<HomePageQuery>());
            // As a worked count, after the AppsPage block IEnumerable<IOperationResultDataFactory>
            // would hold 12 entries, one per block so far, in registration order starting with
            // AnalyticsTrackEvent.
            services.AddSingleton<IOperationResultDataFactory<IAppsPageResult>, global::Dorbeza.CosmosV2.State.AppsPageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IAppsPageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IAppsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAppsPageResult>, global::Dorbeza.CosmosV2.State.AppsPageBuilder>();
            services.AddSingleton<IOperationExecutor<IAppsPageResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IAppsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAppsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<AppsPageQuery>();
            services.AddSingleton<IAppsPageQuery>(sp => sp.GetRequiredService<AppsPageQuery>());
            // Builders are singletons too, so one PluginsPageBuilder handles every response for
            // this operation. It will see concurrent calls whenever the operation runs on several
            // threads at once.
            services.AddSingleton<IOperationResultDataFactory<IPluginsPageResult>, global::Dorbeza.CosmosV2.State.PluginsPageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPluginsPageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPluginsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPluginsPageResult>, global::Dorbeza.CosmosV2.State.PluginsPageBuilder>();
            services.AddSingleton<IOperationExecutor<IPluginsPageResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPluginsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPluginsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PluginsPageQuery>();
            services.AddSingleton<IPluginsPageQuery>(sp => sp.GetRequiredService<PluginsPageQuery>());
            // Only the typed line gives the container an implementation type to construct. The
            // non-generic line that follows is a forward, so deleting the typed line would make
            // that forward throw as soon as the non-generic list is resolved.
            services.AddSingleton<IOperationResultDataFactory<IValvaRenPageResult>, global::Dorbeza.CosmosV2.State.ValvaRenPageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IValvaRenPageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IValvaRenPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IValvaRenPageResult>, global::Dorbeza.CosmosV2.State.ValvaRenPageBuilder>();
            services.AddSingleton<IOperationExecutor<IValvaRenPageResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IValvaRenPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IValvaRenPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ValvaRenPageQuery>();
            services.AddSingleton<IValvaRenPageQuery>(sp => sp.GetRequiredService<ValvaRenPageQuery>());
            // Removing an operation means deleting all eight lines of its block together. If the
            // request-factory forward stays while the concrete and interface lines go, resolving
            // IEnumerable<IOperationRequestFactory> throws for the whole client.
            services.AddSingleton<IOperationResultDataFactory<IElementsPageResult>, global::Dorbeza.CosmosV2.State.ElementsPageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IElementsPageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IElementsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsPageResult>, global::Dorbeza.CosmosV2.State.ElementsPageBuilder>();
            services.AddSingleton<IOperationExecutor<IElementsPageResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IElementsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ElementsPageQuery>();
            services.AddSingleton<IElementsPageQuery>(sp => sp.GetRequiredService<ElementsPageQuery>());
            // This operation's types are ProductQueryResultFactory, ProductQueryBuilder and
            // ProductQueryQuery. They are unrelated to the Product operation further down, whose
            // query class is ProductQuery.
            services.AddSingleton<IOperationResultDataFactory<IProductQueryResult>, global::Dorbeza.CosmosV2.State.ProductQueryResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductQueryResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductQueryQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductQueryResult>, global::Dorbeza.CosmosV2.State.ProductQueryBuilder>();
            services.AddSingleton<IOperationExecutor<IProductQueryResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductQueryResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductQueryResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductQueryQuery>();
            services.AddSingleton<IProductQueryQuery>(sp => sp.GetRequiredService<ProductQueryQuery>());
            services.AddSingleton<IOperationResultDataFactory<IBetaProductsResult>, global::Dorbeza.CosmosV2.State.BetaProductsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IBetaProductsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IBetaProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IBetaProductsResult>, global::Dorbeza.CosmosV2.State.BetaProductsBuilder>();
            // The executor is registered under IOperationExecutor<IBetaProductsResult>, keyed by
            // the result type. Result types are unique per block, so no two operations compete for
            // one executor registration.
            services.AddSingleton<IOperationExecutor<IBetaProductsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IBetaProductsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IBetaProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<BetaProductsQuery>();
            services.AddSingleton<IBetaProductsQuery>(sp => sp.GetRequiredService<BetaProductsQuery>());
            services.AddSingleton<IOperationResultDataFactory<IInReviewProductsResult>, global::Dorbeza.CosmosV2.State.InReviewProductsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IInReviewProductsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IInReviewProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IInReviewProductsResult>, global::Dorbeza.CosmosV2.State.InReviewProductsBuilder>();
            // The executor is built with new because StorelessOperationExecutor takes delegates
            // for its builder and patcher. The default container cannot supply Func parameters by
            // constructor injection, so the lambda passes them in.
            services.AddSingleton<IOperationExecutor<IInReviewProductsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IInReviewProductsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IInReviewProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<InReviewProductsQuery>();
            services.AddSingleton<IInReviewProductsQuery>(sp => sp.GetRequiredService<InReviewProductsQuery>());
            services.AddSingleton<IOperationResultDataFactory<IProductSearchResult>, global::Dorbeza.CosmosV2.State.ProductSearchResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductSearchResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductSearchQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductSearchResult>, global::Dorbeza.CosmosV2.State.ProductSearchBuilder>();
            // JsonDocument is fully qualified in the executor's type arguments and unqualified in
            // the patcher delegate. Both refer to System.Text.Json.JsonDocument through the
            // import, so the patcher resolved here matches the IResultPatcher<JsonDocument>
            // registrations.
            services.AddSingleton<IOperationExecutor<IProductSearchResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductSearchResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductSearchResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductSearchQuery>();
            services.AddSingleton<IProductSearchQuery>(sp => sp.GetRequiredService<ProductSearchQuery>());
            // ProductSearch and ProductSearchInline are separate operations with separate result
            // types, factories, builders and executors. A change to one block does not affect the
            // other.
            services.AddSingleton<IOperationResultDataFactory<IProductSearchInlineResult>, global::Dorbeza.CosmosV2.State.ProductSearchInlineResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductSearchInlineResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductSearchInlineQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductSearchInlineResult>, global::Dorbeza.CosmosV2.State.ProductSearchInlineBuilder>();
            services.AddSingleton<IOperationExecutor<IProductSearchInlineResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductSearchInlineResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductSearchInlineResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductSearchInlineQuery>();
            services.AddSingleton<IProductSearchInlineQuery>(sp => sp.GetRequiredService<ProductSearchInlineQuery>());
            // The factory and builder are registered by implementation type, so the container
            // picks their constructors and must find every parameter in this local provider.
            // Services held only by the parent provider are not reachable from here.
            services.AddSingleton<IOperationResultDataFactory<IProductUpdatesResult>, global::Dorbeza.CosmosV2.State.ProductUpdatesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductUpdatesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductUpdatesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductUpdatesResult>, global::Dorbeza.CosmosV2.State.ProductUpdatesBuilder>();
            services.AddSingleton<IOperationExecutor<IProductUpdatesResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductUpdatesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductUpdatesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductUpdatesQuery>();
            services.AddSingleton<IProductUpdatesQuery>(sp => sp.GetRequiredService<ProductUpdatesQuery>());
            services.AddSingleton<IOperationResultDataFactory<IResolveProductResult>, global::Dorbeza.CosmosV2.State.ResolveProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IResolveProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IResolveProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IResolveProductResult>, global::Dorbeza.CosmosV2.State.ResolveProductBuilder>();
            // All 49 executors receive the same IHttpConnection instance. They share one
            // connection object, while the HttpClient it uses comes from the factory delegate set
            // up at the top of the method.
            services.AddSingleton<IOperationExecutor<IResolveProductResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IResolveProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IResolveProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ResolveProductQuery>();
            services.AddSingleton<IResolveProductQuery>(sp => sp.GetRequiredService<ResolveProductQuery>());
            // AskSupport is a mutation, but its registrations have the same shape as the queries':
            // the same storeless executor, the same connection and the same patcher. Only the type
            // names, ending in Mutation, show the difference.
            services.AddSingleton<IOperationResultDataFactory<IAskSupportResult>, global::Dorbeza.CosmosV2.State.AskSupportResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IAskSupportResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IAskSupportMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAskSupportResult>, global::Dorbeza.CosmosV2.State.AskSupportBuilder>();
            services.AddSingleton<IOperationExecutor<IAskSupportResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IAskSupportResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAskSupportResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            // The concrete AskSupportMutation is the single instance behind both
            // IAskSupportMutation and its IOperationRequestFactory entry. Its own dependencies
            // come from this provider.
            services.AddSingleton<AskSupportMutation>();
            services.AddSingleton<IAskSupportMutation>(sp => sp.GetRequiredService<AskSupportMutation>());
            // IProductQuery and ProductQuery belong to the Product operation, whose result is
            // IProductResult. Despite the similar names, they are unrelated to ProductQueryQuery
            // and IProductQueryResult registered earlier.
            services.AddSingleton<IOperationResultDataFactory<IProductResult>, global::Dorbeza.CosmosV2.State.ProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductResult>, global::Dorbeza.CosmosV2.State.ProductBuilder>();
            services.AddSingleton<IOperationExecutor<IProductResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductQuery>();
            services.AddSingleton<IProductQuery>(sp => sp.GetRequiredService<ProductQuery>());
            // ZalraVexProduct has its own result type, factory and builder. A change to the
            // Product block above does not carry over to this one.
            services.AddSingleton<IOperationResultDataFactory<IZalraVexProductResult>, global::Dorbeza.CosmosV2.State.ZalraVexProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IZalraVexProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IZalraVexProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IZalraVexProductResult>, global::Dorbeza.CosmosV2.State.ZalraVexProductBuilder>();
            services.AddSingleton<IOperationExecutor<IZalraVexProductResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IZalraVexProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IZalraVexProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ZalraVexProductQuery>();
            services.AddSingleton<IZalraVexProductQuery>(sp => sp.GetRequiredService<ZalraVexProductQuery>());
            // PurchaseLicensePreview is a query and PurchaseLicense, next, is a mutation. Nothing
            // in these registrations links the two, so any order of calling them is left to the
            // caller.
            services.AddSingleton<IOperationResultDataFactory<IPurchaseLicensePreviewResult>, global::Dorbeza.CosmosV2.State.PurchaseLicensePreviewResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPurchaseLicensePreviewResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPurchaseLicensePreviewQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseLicensePreviewResult>, global::Dorbeza.CosmosV2.State.PurchaseLicensePreviewBuilder>();
            services.AddSingleton<IOperationExecutor<IPurchaseLicensePreviewResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPurchaseLicensePreviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseLicensePreviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PurchaseLicensePreviewQuery>();
            services.AddSingleton<IPurchaseLicensePreviewQuery>(sp => sp.GetRequiredService<PurchaseLicensePreviewQuery>());
            services.AddSingleton<IOperationResultDataFactory<IPurchaseLicenseResult>, global::Dorbeza.CosmosV2.State.PurchaseLicenseResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPurchaseLicenseResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPurchaseLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseLicenseResult>, global::Dorbeza.CosmosV2.State.PurchaseLicenseBuilder>();
            services.AddSingleton<IOperationExecutor<IPurchaseLicenseResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPurchaseLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PurchaseLicenseMutation>();
            services.AddSingleton<IPurchaseLicenseMutation>(sp => sp.GetRequiredService<PurchaseLicenseMutation>());
            // The factory class here is OrderStatus_1ResultFactory, while the result interface,
            // builder and query keep the name OrderStatus, so search for both spellings when
            // renaming. IOrderStatusResult is a separate type from the OrderStatus enum handled by
            // OrderStatusSerializer above.
            services.AddSingleton<IOperationResultDataFactory<IOrderStatusResult>, global::Dorbeza.CosmosV2.State.OrderStatus_1ResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IOrderStatusResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IOrderStatusQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IOrderStatusResult>, global::Dorbeza.CosmosV2.State.OrderStatusBuilder>();
            services.AddSingleton<IOperationExecutor<IOrderStatusResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IOrderStatusResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IOrderStatusResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<OrderStatusQuery>();
            services.AddSingleton<IOrderStatusQuery>(sp => sp.GetRequiredService<OrderStatusQuery>());
            // PurchaseElementsPreview and PurchaseElements, next, repeat the query-then-mutation
            // pairing of the license blocks. Each has its own executor and builder.
            services.AddSingleton<IOperationResultDataFactory<IPurchaseElementsPreviewResult>, global::Dorbeza.CosmosV2.State.PurchaseElementsPreviewResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPurchaseElementsPreviewResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPurchaseElementsPreviewQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseElementsPreviewResult>, global::Dorbeza.CosmosV2.State.PurchaseElementsPreviewBuilder>();
            services.AddSingleton<IOperationExecutor<IPurchaseElementsPreviewResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPurchaseElementsPreviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseElementsPreviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PurchaseElementsPreviewQuery>();
            services.AddSingleton<IPurchaseElementsPreviewQuery>(sp => sp.GetRequiredService<PurchaseElementsPreviewQuery>());
            services.AddSingleton<IOperationResultDataFactory<IPurchaseElementsResult>, global::Dorbeza.CosmosV2.State.PurchaseElementsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPurchaseElementsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPurchaseElementsMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseElementsResult>, global::Dorbeza.CosmosV2.State.PurchaseElementsBuilder>();
            services.AddSingleton<IOperationExecutor<IPurchaseElementsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPurchaseElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPurchaseElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PurchaseElementsMutation>();
            services.AddSingleton<IPurchaseElementsMutation>(sp => sp.GetRequiredService<PurchaseElementsMutation>());
            // Resolving IEnumerable<IOperationRequestFactory> returns the operations in block
            // order, which puts RelatedProductsQuery 31st in that list.
            services.AddSingleton<IOperationResultDataFactory<IRelatedProductsResult>, global::Dorbeza.CosmosV2.State.RelatedProductsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IRelatedProductsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IRelatedProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRelatedProductsResult>, global::Dorbeza.CosmosV2.State.RelatedProductsBuilder>();
            services.AddSingleton<IOperationExecutor<IRelatedProductsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IRelatedProductsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRelatedProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<RelatedProductsQuery>();
            services.AddSingleton<IRelatedProductsQuery>(sp => sp.GetRequiredService<RelatedProductsQuery>());
            services.AddSingleton<IOperationResultDataFactory<IProductReviewsResult>, global::Dorbeza.CosmosV2.State.ProductReviewsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductReviewsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductReviewsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductReviewsResult>, global::Dorbeza.CosmosV2.State.ProductReviewsBuilder>();
            services.AddSingleton<IOperationExecutor<IProductReviewsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductReviewsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductReviewsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductReviewsQuery>();
            services.AddSingleton<IProductReviewsQuery>(sp => sp.GetRequiredService<ProductReviewsQuery>());
            // This mutation's executor is storeless like the queries', so a SubmitProductReview
            // result is not written into anything that other operations read from. Each
            // operation's result comes only from its own response.
            services.AddSingleton<IOperationResultDataFactory<ISubmitProductReviewResult>, global::Dorbeza.CosmosV2.State.SubmitProductReviewResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ISubmitProductReviewResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ISubmitProductReviewMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ISubmitProductReviewResult>, global::Dorbeza.CosmosV2.State.SubmitProductReviewBuilder>();
            services.AddSingleton<IOperationExecutor<ISubmitProductReviewResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ISubmitProductReviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ISubmitProductReviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<SubmitProductReviewMutation>();
            services.AddSingleton<ISubmitProductReviewMutation>(sp => sp.GetRequiredService<SubmitProductReviewMutation>());
            services.AddSingleton<IOperationResultDataFactory<IDeleteProductReviewResult>, global::Dorbeza.CosmosV2.State.DeleteProductReviewResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteProductReviewResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteProductReviewMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IDeleteProductReviewResult>, global::Dorbeza.CosmosV2.State.DeleteProductReviewBuilder>();
            services.AddSingleton<IOperationExecutor<IDeleteProductReviewResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IDeleteProductReviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IDeleteProductReviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<DeleteProductReviewMutation>();
            services.AddSingleton<IDeleteProductReviewMutation>(sp => sp.GetRequiredService<DeleteProductReviewMutation>());
            // ProductReviews and GetProductReview are separate queries with separate result types.
            // SubmitProductReview and DeleteProductReview, registered between them, are mutations
            // with the same registration shape.
            services.AddSingleton<IOperationResultDataFactory<IGetProductReviewResult>, global::Dorbeza.CosmosV2.State.GetProductReviewResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductReviewResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductReviewQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IGetProductReviewResult>, global::Dorbeza.CosmosV2.State.GetProductReviewBuilder>();
            services.AddSingleton<IOperationExecutor<IGetProductReviewResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IGetProductReviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IGetProductReviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<GetProductReviewQuery>();
            services.AddSingleton<IGetProductReviewQuery>(sp => sp.GetRequiredService<GetProductReviewQuery>());
            // A missing registration in one block fails only when that block's services are
            // resolved. Other operations stay resolvable, except through IEnumerable lists that
            // include the broken block's forwards.
            services.AddSingleton<IOperationResultDataFactory<IDevicesResult>, global::Dorbeza.CosmosV2.State.DevicesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDevicesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDevicesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IDevicesResult>, global::Dorbeza.CosmosV2.State.DevicesBuilder>();
            services.AddSingleton<IOperationExecutor<IDevicesResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IDevicesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IDevicesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<DevicesQuery>();
            services.AddSingleton<IDevicesQuery>(sp => sp.GetRequiredService<DevicesQuery>());
            // CustomerProfileQuery resolves like the others: the interface forward, then the
            // concrete singleton, with its executor created from this block's lambda the first
            // time something asks for it.
            services.AddSingleton<IOperationResultDataFactory<ICustomerProfileResult>, global::Dorbeza.CosmosV2.State.CustomerProfileResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICustomerProfileResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICustomerProfileQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICustomerProfileResult>, global::Dorbeza.CosmosV2.State.CustomerProfileBuilder>();
            services.AddSingleton<IOperationExecutor<ICustomerProfileResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ICustomerProfileResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICustomerProfileResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<CustomerProfileQuery>();
            services.AddSingleton<ICustomerProfileQuery>(sp => sp.GetRequiredService<CustomerProfileQuery>());
            // The typed factory registration gives StoreCountrySupportedResultFactory its own
            // singleton. The non-generic forward on the next line reuses that object rather than
            // creating a second one.
            services.AddSingleton<IOperationResultDataFactory<IStoreCountrySupportedResult>, global::Dorbeza.CosmosV2.State.StoreCountrySupportedResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IStoreCountrySupportedResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IStoreCountrySupportedQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IStoreCountrySupportedResult>, global::Dorbeza.CosmosV2.State.StoreCountrySupportedBuilder>();
            services.AddSingleton<IOperationExecutor<IStoreCountrySupportedResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IStoreCountrySupportedResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IStoreCountrySupportedResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<StoreCountrySupportedQuery>();
            services.AddSingleton<IStoreCountrySupportedQuery>(sp => sp.GetRequiredService<StoreCountrySupportedQuery>());
            // The two preference mutations, here and next, each have their own executor. Running
            // one does not refresh CustomerProfile results, since no store connects the executors.
            services.AddSingleton<IOperationResultDataFactory<IUpdateMarketingPreferenceResult>, global::Dorbeza.CosmosV2.State.UpdateMarketingPreferenceResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateMarketingPreferenceResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateMarketingPreferenceMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IUpdateMarketingPreferenceResult>, global::Dorbeza.CosmosV2.State.UpdateMarketingPreferenceBuilder>();
            services.AddSingleton<IOperationExecutor<IUpdateMarketingPreferenceResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IUpdateMarketingPreferenceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IUpdateMarketingPreferenceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<UpdateMarketingPreferenceMutation>();
            services.AddSingleton<IUpdateMarketingPreferenceMutation>(sp => sp.GetRequiredService<UpdateMarketingPreferenceMutation>());
            services.AddSingleton<IOperationResultDataFactory<IUpdateSharingWithPartnersPreferenceResult>, global::Dorbeza.CosmosV2.State.UpdateSharingWithPartnersPreferenceResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateSharingWithPartnersPreferenceResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateSharingWithPartnersPreferenceMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IUpdateSharingWithPartnersPreferenceResult>, global::Dorbeza.CosmosV2.State.UpdateSharingWithPartnersPreferenceBuilder>();
            services.AddSingleton<IOperationExecutor<IUpdateSharingWithPartnersPreferenceResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IUpdateSharingWithPartnersPreferenceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IUpdateSharingWithPartnersPreferenceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<UpdateSharingWithPartnersPreferenceMutation>();
            services.AddSingleton<IUpdateSharingWithPartnersPreferenceMutation>(sp => sp.GetRequiredService<UpdateSharingWithPartnersPreferenceMutation>());
            // CustomerLicenses and ProductLicenses, next, are separate queries. Each executor
            // builds only its own result type from its own response.
            services.AddSingleton<IOperationResultDataFactory<ICustomerLicensesResult>, global::Dorbeza.CosmosV2.State.CustomerLicensesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICustomerLicensesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICustomerLicensesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICustomerLicensesResult>, global::Dorbeza.CosmosV2.State.CustomerLicensesBuilder>();
            services.AddSingleton<IOperationExecutor<ICustomerLicensesResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ICustomerLicensesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICustomerLicensesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<CustomerLicensesQuery>();
            services.AddSingleton<ICustomerLicensesQuery>(sp => sp.GetRequiredService<CustomerLicensesQuery>());
            services.AddSingleton<IOperationResultDataFactory<IProductLicensesResult>, global::Dorbeza.CosmosV2.State.ProductLicensesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductLicensesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductLicensesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductLicensesResult>, global::Dorbeza.CosmosV2.State.ProductLicensesBuilder>();
            services.AddSingleton<IOperationExecutor<IProductLicensesResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IProductLicensesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IProductLicensesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<ProductLicensesQuery>();
            services.AddSingleton<IProductLicensesQuery>(sp => sp.GetRequiredService<ProductLicensesQuery>());
            // RefundCustomerLicense and CancelCustomerLicense, next, are mutations registered
            // exactly like the queries. Their request factories join the same
            // IEnumerable<IOperationRequestFactory> list.
            services.AddSingleton<IOperationResultDataFactory<IRefundCustomerLicenseResult>, global::Dorbeza.CosmosV2.State.RefundCustomerLicenseResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IRefundCustomerLicenseResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IRefundCustomerLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRefundCustomerLicenseResult>, global::Dorbeza.CosmosV2.State.RefundCustomerLicenseBuilder>();
            services.AddSingleton<IOperationExecutor<IRefundCustomerLicenseResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IRefundCustomerLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IRefundCustomerLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<RefundCustomerLicenseMutation>();
            services.AddSingleton<IRefundCustomerLicenseMutation>(sp => sp.GetRequiredService<RefundCustomerLicenseMutation>());
            services.AddSingleton<IOperationResultDataFactory<ICancelCustomerLicenseResult>, global::Dorbeza.CosmosV2.State.CancelCustomerLicenseResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICancelCustomerLicenseResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICancelCustomerLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICancelCustomerLicenseResult>, global::Dorbeza.CosmosV2.State.CancelCustomerLicenseBuilder>();
            services.AddSingleton<IOperationExecutor<ICancelCustomerLicenseResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ICancelCustomerLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ICancelCustomerLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<CancelCustomerLicenseMutation>();
            services.AddSingleton<ICancelCustomerLicenseMutation>(sp => sp.GetRequiredService<CancelCustomerLicenseMutation>());
            // PaymentMethods opens the last group of blocks, the wallet and tip operations. They
            // share the serializer resolver set up above with every other operation.
            services.AddSingleton<IOperationResultDataFactory<IPaymentMethodsResult>, global::Dorbeza.CosmosV2.State.PaymentMethodsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPaymentMethodsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPaymentMethodsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPaymentMethodsResult>, global::Dorbeza.CosmosV2.State.PaymentMethodsBuilder>();
            services.AddSingleton<IOperationExecutor<IPaymentMethodsResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IPaymentMethodsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IPaymentMethodsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<PaymentMethodsQuery>();
            services.AddSingleton<IPaymentMethodsQuery>(sp => sp.GetRequiredService<PaymentMethodsQuery>());
            // WalletBalance and WalletPrices, next, are separate queries, each with its own
            // executor keyed by its result type.
            services.AddSingleton<IOperationResultDataFactory<IWalletBalanceResult>, global::Dorbeza.CosmosV2.State.WalletBalanceResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IWalletBalanceResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IWalletBalanceQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IWalletBalanceResult>, global::Dorbeza.CosmosV2.State.WalletBalanceBuilder>();
            services.AddSingleton<IOperationExecutor<IWalletBalanceResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IWalletBalanceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IWalletBalanceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<WalletBalanceQuery>();
            services.AddSingleton<IWalletBalanceQuery>(sp => sp.GetRequiredService<WalletBalanceQuery>());
            services.AddSingleton<IOperationResultDataFactory<IWalletPricesResult>, global::Dorbeza.CosmosV2.State.WalletPricesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IWalletPricesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IWalletPricesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IWalletPricesResult>, global::Dorbeza.CosmosV2.State.WalletPricesBuilder>();
            services.AddSingleton<IOperationExecutor<IWalletPricesResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IWalletPricesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IWalletPricesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<WalletPricesQuery>();
            services.AddSingleton<IWalletPricesQuery>(sp => sp.GetRequiredService<WalletPricesQuery>());
            // AddToWallet is a mutation. Its result factory is the 48th entry in
            // IEnumerable<IOperationResultDataFactory>.
            services.AddSingleton<IOperationResultDataFactory<IAddToWalletResult>, global::Dorbeza.CosmosV2.State.AddToWalletResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IAddToWalletResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IAddToWalletMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAddToWalletResult>, global::Dorbeza.CosmosV2.State.AddToWalletBuilder>();
            services.AddSingleton<IOperationExecutor<IAddToWalletResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, IAddToWalletResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, IAddToWalletResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<AddToWalletMutation>();
            services.AddSingleton<IAddToWalletMutation>(sp => sp.GetRequiredService<AddToWalletMutation>());
            // To add an operation, copy a block such as this one and replace its names in all
            // eight lines. Dropping the non-generic factory line or the request-factory line
            // leaves the operation callable but missing from the matching IEnumerable list.
            services.AddSingleton<IOperationResultDataFactory<ITipProductResult>, global::Dorbeza.CosmosV2.State.TipProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ITipProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ITipProductMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ITipProductResult>, global::Dorbeza.CosmosV2.State.TipProductBuilder>();
            services.AddSingleton<IOperationExecutor<ITipProductResult>>(sp => new global::StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, ITipProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, ITipProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            // This is the final IResultPatcher<JsonDocument> registration, so it is the one every
            // executor's patcher delegate receives. Each block registers JsonResultPatcher, so
            // removing this line would hand that role to the previous block's registration with no
            // change in type.
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<TipProductMutation>();
            services.AddSingleton<ITipProductMutation>(sp => sp.GetRequiredService<TipProductMutation>());
            // The client object is registered by its concrete type, like the operations, and any
            // constructor parameters it has are resolved from this provider.
            services.AddSingleton<CosmosV2Api>();
            // Callers resolve ICosmosV2Api from the provider built from this collection. The
            // forward makes the interface and the class return the same singleton.
            services.AddSingleton<ICosmosV2Api>(sp => sp.GetRequiredService<CosmosV2Api>());


            // The same collection that was passed in is returned. The caller builds it into the
            // client's provider, and until then nothing registered here has been created.
            return services;
        }
    }
}
