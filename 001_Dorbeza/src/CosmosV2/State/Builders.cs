/*
 * Turns the data object of a GraphQL response into typed result-info objects, with one builder
 * class for each operation. Every builder derives from StrawberryShake's OperationResultBuilder,
 * so the base class drives each build: it calls BuildData with the JSON element and passes the
 * returned info object to the ResultDataFactory given at construction. BuildData picks the
 * operation's top-level field by name with GetPropertyOrNull, which this using brings in, and
 * hands it either to an instance read method or to the static Boolean or List helpers of
 * ResultDataReader. Each builder creates its own ResultDataReader from the serializer resolver, so
 * builders share no reader state. Where a field is required, a null from the reader becomes an
 * ArgumentNullException before any info object is created.
 */
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Builds the result of the analytics track-event operation from one Boolean field, with no
    /// nested object to read. The classes below repeat the same four members, so what sets each
    /// builder apart is the field name, the reader call and whether a null result is rejected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AnalyticsTrackEventBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IAnalyticsTrackEventResult>
    {
        private readonly ResultDataReader _reader;

        /// <summary>
        /// Takes two arguments: the factory that turns the built info into the public result, and
        /// the resolver from which the reader is constructed. Each builder in this namespace has a
        /// constructor of this same shape.
        /// </summary>
        public AnalyticsTrackEventBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAnalyticsTrackEventResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null factory fails here, at construction, with the parameter name in the
            // exception, instead of failing later when the base class needs it. The
            // serializerResolver argument gets no such check in this class.
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        /// <summary>
        /// Overrides the abstract base member that supplies the factory. It is assigned once in the
        /// constructor and is read-only after that.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAnalyticsTrackEventResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads "analyticsEvents_track_event" from the data element. If the field is absent,
        /// GetPropertyOrNull yields null and that null goes straight to Boolean with no throw, so
        /// the info object takes whatever Boolean returns for it.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new AnalyticsTrackEventResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("analyticsEvents_track_event")));
    }

    /// <summary>
    /// Builds the element-search result. It reads the same field name, "elements_search", with the
    /// same reader method as ElementsForPackBuilder, so the two differ only in the info and result
    /// types they produce.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElementsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ISearchElementsResult>
    {
        /// <summary>
        /// Reader owned by this builder alone. BuildData reaches its ReadElementsSearchResultData
        /// method to turn the nested search object into data.
        /// </summary>
        private readonly ResultDataReader _reader;

        /// <summary>
        /// Stores the factory after a null check and builds a fresh reader; nothing here depends on
        /// other builders having been created first.
        /// </summary>
        public SearchElementsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ISearchElementsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ISearchElementsResult> ResultDataFactory { get; }

        /// <summary>
        /// Unlike most builders here, no null check follows the read. When "elements_search" is
        /// missing, whatever the reader returns for a null element is placed in
        /// SearchElementsResultInfo unchanged.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new SearchElementsResultInfo(
                _reader.ReadElementsSearchResultData(obj.GetPropertyOrNull("elements_search")));
    }

    /// <summary>
    /// Builds recent-element results from "elements_recent_search" with the element-search reader,
    /// so a recent list and a search result are parsed into one data shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RecentElementsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IRecentElementsResult>
    {
        private readonly ResultDataReader _reader;

        public RecentElementsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRecentElementsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRecentElementsResult> ResultDataFactory { get; }

        /// <summary>
        /// As in SearchElementsBuilder, a null from the reader is passed through. Changing the
        /// field name here changes which part of the response is read, not how it is parsed.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new RecentElementsResultInfo(
                _reader.ReadElementsSearchResultData(obj.GetPropertyOrNull("elements_recent_search")));
    }

    /// <summary>
    /// Builds the partner-details result from the "partner" field. No throw guards the read, so the
    /// partner part may end up empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PartnerDetailsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPartnerDetailsResult>
    {
        /// <summary>
        /// Per-builder reader; its ReadPartnerData is the only reader method this class calls.
        /// </summary>
        private readonly ResultDataReader _reader;

        public PartnerDetailsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPartnerDetailsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPartnerDetailsResult> ResultDataFactory { get; }

        /// <summary>
        /// Example: for a data element of {}, GetPropertyOrNull returns null, ReadPartnerData
        /// receives null, and its result goes into PartnerDetailsResultInfo without a check.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PartnerDetailsResultInfo(
                _reader.ReadPartnerData(obj.GetPropertyOrNull("partner")));
    }

    /// <summary>
    /// The first of five page builders (home, apps, plugins, ValvaRen and elements). All five read
    /// "product_pages_configuration" through ReadProductPagesConfigurationData and differ only in
    /// their info and result types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IHomePageResult>
    {
        /// <summary>
        /// Reader used for the pages configuration; each of the five page builders creates its own
        /// instance rather than sharing one.
        /// </summary>
        private readonly ResultDataReader _reader;

        public HomePageBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IHomePageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IHomePageResult> ResultDataFactory { get; }

        /// <summary>
        /// The configuration is required. If the reader yields null, an ArgumentNullException
        /// without a parameter name is thrown from BuildData and no HomePageResultInfo is created
        /// for this response.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new HomePageResultInfo(
                _reader.ReadProductPagesConfigurationData(obj.GetPropertyOrNull("product_pages_configuration")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Same shape as HomePageBuilder: the field read is identical, and only AppsPageResultInfo sets
    /// the apps page apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AppsPageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IAppsPageResult>
    {
        private readonly ResultDataReader _reader;

        public AppsPageBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAppsPageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAppsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// Follows the same null rule as the other four page builders, so a missing configuration
        /// makes all five fail the same way, with an ArgumentNullException.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new AppsPageResultInfo(
                _reader.ReadProductPagesConfigurationData(obj.GetPropertyOrNull("product_pages_configuration")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Plugins-page counterpart of HomePageBuilder. It reads the shared pages configuration and
    /// wraps it in PluginsPageResultInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginsPageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPluginsPageResult>
    {
        private readonly ResultDataReader _reader;

        public PluginsPageBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPluginsPageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPluginsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// A null configuration throws here before PluginsPageResultInfo is constructed; a non-null
        /// one is passed through as the reader returns it.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PluginsPageResultInfo(
                _reader.ReadProductPagesConfigurationData(obj.GetPropertyOrNull("product_pages_configuration")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// ValvaRen-page builder of the shared page-configuration pattern; the name is used as it
    /// stands in the types it pairs with.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ValvaRenPageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IValvaRenPageResult>
    {
        private readonly ResultDataReader _reader;

        public ValvaRenPageBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IValvaRenPageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IValvaRenPageResult> ResultDataFactory { get; }

        /// <summary>
        /// The required configuration is checked for null in the same way as the other page
        /// builders, then wrapped in ValvaRenPageResultInfo.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ValvaRenPageResultInfo(
                _reader.ReadProductPagesConfigurationData(obj.GetPropertyOrNull("product_pages_configuration")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Elements-page builder, the fifth reader of "product_pages_configuration"; it uses the same
    /// read method as the other four.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsPageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IElementsPageResult>
    {
        private readonly ResultDataReader _reader;

        public ElementsPageBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IElementsPageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IElementsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// Rejects a null configuration with ArgumentNullException; the info type is the only thing
        /// that separates this from HomePageBuilder.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ElementsPageResultInfo(
                _reader.ReadProductPagesConfigurationData(obj.GetPropertyOrNull("product_pages_configuration")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds a product query result from the "products" field through ReadProductsResponseData.
    /// ProductUpdatesBuilder reads the same field with the same method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQueryBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductQueryResult>
    {
        private readonly ResultDataReader _reader;

        /// <summary>
        /// The constructor follows the shared pattern: it checks the factory and creates a private
        /// reader from the resolver.
        /// </summary>
        public ProductQueryBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductQueryResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductQueryResult> ResultDataFactory { get; }

        /// <summary>
        /// The products response is required. A null from the reader raises ArgumentNullException
        /// before ProductQueryResultInfo is constructed.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductQueryResultInfo(
                _reader.ReadProductsResponseData(obj.GetPropertyOrNull("products")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds beta-product search results from "customer_betaProducts_search" with
    /// ReadProductsSearchResultData. The in-review, general and related product searches use that
    /// same reader method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class BetaProductsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IBetaProductsResult>
    {
        private readonly ResultDataReader _reader;

        public BetaProductsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IBetaProductsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IBetaProductsResult> ResultDataFactory { get; }

        /// <summary>
        /// A null search result is rejected with ArgumentNullException; when the read succeeds, its
        /// value is wrapped directly in BetaProductsResultInfo.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new BetaProductsResultInfo(
                _reader.ReadProductsSearchResultData(obj.GetPropertyOrNull("customer_betaProducts_search")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds in-review product search results. The parsing matches BetaProductsBuilder; only the
    /// field name "customer_inReviewProducts_search" and the info type differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InReviewProductsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IInReviewProductsResult>
    {
        private readonly ResultDataReader _reader;

        public InReviewProductsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IInReviewProductsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IInReviewProductsResult> ResultDataFactory { get; }

        /// <summary>
        /// Required field: if the reader yields null for "customer_inReviewProducts_search",
        /// construction stops with an ArgumentNullException.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new InReviewProductsResultInfo(
                _reader.ReadProductsSearchResultData(obj.GetPropertyOrNull("customer_inReviewProducts_search")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds general product search results from "products_search", using the products-search
    /// reader shared with the beta, in-review and related searches.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductSearchResult>
    {
        private readonly ResultDataReader _reader;

        public ProductSearchBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductSearchResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductSearchResult> ResultDataFactory { get; }

        /// <summary>
        /// Throws when the search data reads as null, so an InProductSearchResultInfo-style empty
        /// result is never built from a missing field; the info object always receives a value.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductSearchResultInfo(
                _reader.ReadProductsSearchResultData(obj.GetPropertyOrNull("products_search")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds product-update results. It reads "products" with ReadProductsResponseData exactly as
    /// ProductQueryBuilder does, and only the wrapping type ProductUpdatesResultInfo differs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdatesBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductUpdatesResult>
    {
        private readonly ResultDataReader _reader;

        public ProductUpdatesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductUpdatesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductUpdatesResult> ResultDataFactory { get; }

        /// <summary>
        /// Same null rule as ProductQueryBuilder: a null products response throws
        /// ArgumentNullException with no parameter name.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductUpdatesResultInfo(
                _reader.ReadProductsResponseData(obj.GetPropertyOrNull("products")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds a single-product result from "product" via ReadIProductData. ProductLicensesBuilder
    /// and the four download-info builders read the same field the same way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductResult>
    {
        /// <summary>
        /// Reader whose ReadIProductData parses the product object; this builder calls no other
        /// reader method.
        /// </summary>
        private readonly ResultDataReader _reader;

        public ProductBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductResult> ResultDataFactory { get; }

        /// <summary>
        /// The product is required. If the field is missing or the reader yields null,
        /// ArgumentNullException is thrown instead of building ProductResultInfo.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Reads the same product shape as ProductBuilder, but from "product_getHidden", so only the
    /// response field name and the info type differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ZalraVexProductBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IZalraVexProductResult>
    {
        private readonly ResultDataReader _reader;

        public ZalraVexProductBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IZalraVexProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IZalraVexProductResult> ResultDataFactory { get; }

        /// <summary>
        /// A null product from "product_getHidden" throws. This matches ProductBuilder, so both
        /// product lookups fail the same way when nothing comes back.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ZalraVexProductResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product_getHidden")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the license purchase preview from "store_orderLicensePreview" with
    /// ReadOrderPreviewData. No other builder here uses that reader method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreviewBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPurchaseLicensePreviewResult>
    {
        private readonly ResultDataReader _reader;

        public PurchaseLicensePreviewBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseLicensePreviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseLicensePreviewResult> ResultDataFactory { get; }

        /// <summary>
        /// The order preview is required; a null from ReadOrderPreviewData throws
        /// ArgumentNullException before PurchaseLicensePreviewResultInfo exists.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PurchaseLicensePreviewResultInfo(
                _reader.ReadOrderPreviewData(obj.GetPropertyOrNull("store_orderLicensePreview")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the license purchase result from "store_orderLicense". It parses with
    /// ReadOrderResultData, the same method AddToWalletBuilder uses for its top-up field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicenseBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPurchaseLicenseResult>
    {
        private readonly ResultDataReader _reader;

        public PurchaseLicenseBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseLicenseResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseLicenseResult> ResultDataFactory { get; }

        /// <summary>
        /// A null order result throws, so the purchase info object is never created without order
        /// data.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PurchaseLicenseResultInfo(
                _reader.ReadOrderResultData(obj.GetPropertyOrNull("store_orderLicense")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the order-status result, wrapping it in OrderStatus_1ResultInfo rather than a type
    /// named after this builder. The order is read from "store_getOrder".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderStatusBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IOrderStatusResult>
    {
        /// <summary>
        /// Reader used only for ReadOrderData; it is not shared with PurchaseLicenseBuilder, even
        /// though both deal with orders.
        /// </summary>
        private readonly ResultDataReader _reader;

        public OrderStatusBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IOrderStatusResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IOrderStatusResult> ResultDataFactory { get; }

        /// <summary>
        /// No null check here, so a missing "store_getOrder" field passes whatever ReadOrderData
        /// returns for null into OrderStatus_1ResultInfo.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new OrderStatus_1ResultInfo(
                _reader.ReadOrderData(obj.GetPropertyOrNull("store_getOrder")));
    }

    /// <summary>
    /// Builds the elements checkout preview from "store_checkoutElementsPreview" through
    /// ReadCheckoutPreviewData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreviewBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult>
    {
        private readonly ResultDataReader _reader;

        public PurchaseElementsPreviewBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPurchaseElementsPreviewResult> ResultDataFactory { get; }

        /// <summary>
        /// The checkout preview is required; a null result throws ArgumentNullException with no
        /// parameter name.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PurchaseElementsPreviewResultInfo(
                _reader.ReadCheckoutPreviewData(obj.GetPropertyOrNull("store_checkoutElementsPreview")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds related-product results from "products_similar_to", parsed with the products-search
    /// reader used by the other product searches.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RelatedProductsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IRelatedProductsResult>
    {
        private readonly ResultDataReader _reader;

        public RelatedProductsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRelatedProductsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRelatedProductsResult> ResultDataFactory { get; }

        /// <summary>
        /// Rejects a null similar-products result, matching the other product-search builders.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new RelatedProductsResultInfo(
                _reader.ReadProductsSearchResultData(obj.GetPropertyOrNull("products_similar_to")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the product-reviews result from "productReviews_search" with
    /// ReadProductReviewsSearchResultData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductReviewsResult>
    {
        /// <summary>
        /// Private reader for the review search; a new instance is made for each builder instance.
        /// </summary>
        private readonly ResultDataReader _reader;

        public ProductReviewsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductReviewsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductReviewsResult> ResultDataFactory { get; }

        /// <summary>
        /// The review search result is required. A null from the reader throws before
        /// ProductReviewsResultInfo is constructed.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductReviewsResultInfo(
                _reader.ReadProductReviewsSearchResultData(obj.GetPropertyOrNull("productReviews_search")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the submit-review result from the single Boolean field "productReviews_submit".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SubmitProductReviewBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ISubmitProductReviewResult>
    {
        private readonly ResultDataReader _reader;

        public SubmitProductReviewBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ISubmitProductReviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ISubmitProductReviewResult> ResultDataFactory { get; }

        /// <summary>
        /// The static Boolean helper parses the field, and a missing field reaches it as null with
        /// no throw from this method.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new SubmitProductReviewResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("productReviews_submit")));
    }

    /// <summary>
    /// Builds the delete-review result from the Boolean field
    /// "productReviews_deleteCustomerReview".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductReviewBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IDeleteProductReviewResult>
    {
        private readonly ResultDataReader _reader;

        public DeleteProductReviewBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IDeleteProductReviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IDeleteProductReviewResult> ResultDataFactory { get; }

        /// <summary>
        /// Like the other Boolean builders, this one passes Boolean's return value straight into
        /// the info object without any null guard.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new DeleteProductReviewResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("productReviews_deleteCustomerReview")));
    }

    /// <summary>
    /// Builds the current customer's review from "productReviews_currentCustomerReview" with
    /// ReadProductReviewData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReviewBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IGetProductReviewResult>
    {
        private readonly ResultDataReader _reader;

        public GetProductReviewBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IGetProductReviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IGetProductReviewResult> ResultDataFactory { get; }

        /// <summary>
        /// Not null-checked, so a customer with no review still produces a
        /// GetProductReviewResultInfo, carrying whatever the reader returns for a null element.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new GetProductReviewResultInfo(
                _reader.ReadProductReviewData(obj.GetPropertyOrNull("productReviews_currentCustomerReview")));
    }

    /// <summary>
    /// Builds the device list from "customer_getDevices". It is one of three builders that read a
    /// JSON array through ResultDataReader.List.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IDevicesResult>
    {
        /// <summary>
        /// The reader's ReadCustomerDeviceData is passed as a method group, so List calls back into
        /// this builder's own reader for each entry.
        /// </summary>
        private readonly ResultDataReader _reader;

        public DevicesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IDevicesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IDevicesResult> ResultDataFactory { get; }

        /// <summary>
        /// List gets the field and a per-entry read delegate. The list as a whole must not come
        /// back null, but the entries it returns are not checked here.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new DevicesResultInfo(
                ResultDataReader.List(obj.GetPropertyOrNull("customer_getDevices"), _reader.ReadCustomerDeviceData) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the customer profile result from three top-level fields. It is the only builder in
    /// this namespace whose info object takes more than one value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ICustomerProfileResult>
    {
        /// <summary>
        /// One reader serves all three reads: profile, store settings and preferences.
        /// </summary>
        private readonly ResultDataReader _reader;

        public CustomerProfileBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICustomerProfileResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICustomerProfileResult> ResultDataFactory { get; }

        /// <summary>
        /// The three reads are independent and none is null-checked. A response carrying only
        /// "customer_profile" still yields an info object, with the other two parts taken from
        /// whatever the reader returns for a missing field. The argument order matches the
        /// positions of the CustomerProfileResultInfo constructor.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new CustomerProfileResultInfo(
                _reader.ReadCustomerProfileData(obj.GetPropertyOrNull("customer_profile")),
                _reader.ReadCustomerStoreSettingsData(obj.GetPropertyOrNull("customer_storeSettings")),
                _reader.ReadCustomerPreferencesData(obj.GetPropertyOrNull("customer_preferences")));
    }

    /// <summary>
    /// Builds the country-support check from the Boolean field "store_isCountrySupported".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StoreCountrySupportedBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IStoreCountrySupportedResult>
    {
        private readonly ResultDataReader _reader;

        public StoreCountrySupportedBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IStoreCountrySupportedResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IStoreCountrySupportedResult> ResultDataFactory { get; }

        /// <summary>
        /// A missing field reaches Boolean as null; the builder adds no default and no throw of its
        /// own.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new StoreCountrySupportedResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("store_isCountrySupported")));
    }

    /// <summary>
    /// Builds the marketing-preference update result from the Boolean field
    /// "customer_updatePreferences".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMarketingPreferenceBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceResult>
    {
        private readonly ResultDataReader _reader;

        public UpdateMarketingPreferenceBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads the same field name as UpdateSharingWithPartnersPreferenceBuilder, so both updates
        /// report through one Boolean of the same name.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new UpdateMarketingPreferenceResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("customer_updatePreferences")));
    }

    /// <summary>
    /// Builds the partner-sharing preference update result; its parsing is identical to
    /// UpdateMarketingPreferenceBuilder apart from the info type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateSharingWithPartnersPreferenceBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceResult>
    {
        private readonly ResultDataReader _reader;

        public UpdateSharingWithPartnersPreferenceBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads "customer_updatePreferences" with Boolean and no null guard, as the
        /// marketing-preference builder does.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new UpdateSharingWithPartnersPreferenceResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("customer_updatePreferences")));
    }

    /// <summary>
    /// Builds the customer's license list from "customer_licenses", reading each entry with
    /// ReadCustomerLicenseData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ICustomerLicensesResult>
    {
        private readonly ResultDataReader _reader;

        public CustomerLicensesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICustomerLicensesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICustomerLicensesResult> ResultDataFactory { get; }

        /// <summary>
        /// The list is required and throws when List yields null, as DevicesBuilder does;
        /// individual entries are left as the delegate produced them.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new CustomerLicensesResultInfo(
                ResultDataReader.List(obj.GetPropertyOrNull("customer_licenses"), _reader.ReadCustomerLicenseData) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds product-license results from "product" with ReadIProductData, so licenses are read as
    /// part of the product object rather than from a field of their own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicensesBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IProductLicensesResult>
    {
        private readonly ResultDataReader _reader;

        public ProductLicensesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductLicensesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IProductLicensesResult> ResultDataFactory { get; }

        /// <summary>
        /// Throws when the product reads as null, matching ProductBuilder, which reads the same
        /// field.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ProductLicensesResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the payment-method list from "customer_paymentMethods", with
    /// ReadCustomerPaymentMethodData applied to each entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPaymentMethodsResult>
    {
        private readonly ResultDataReader _reader;

        public PaymentMethodsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPaymentMethodsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPaymentMethodsResult> ResultDataFactory { get; }

        /// <summary>
        /// Unlike DevicesBuilder and CustomerLicensesBuilder, no throw follows List, so a missing
        /// list is handed to PaymentMethodsResultInfo as List returns it.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PaymentMethodsResultInfo(
                ResultDataReader.List(obj.GetPropertyOrNull("customer_paymentMethods"), _reader.ReadCustomerPaymentMethodData));
    }

    /// <summary>
    /// Builds the wallet balance from "customer_walletBalance" through
    /// ReadCustomerBalanceResponseData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalanceBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IWalletBalanceResult>
    {
        private readonly ResultDataReader _reader;

        public WalletBalanceBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IWalletBalanceResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IWalletBalanceResult> ResultDataFactory { get; }

        /// <summary>
        /// The balance response is required; a null result throws ArgumentNullException before
        /// WalletBalanceResultInfo is created.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new WalletBalanceResultInfo(
                _reader.ReadCustomerBalanceResponseData(obj.GetPropertyOrNull("customer_walletBalance")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds wallet price options from "walletPrices_search" with
    /// ReadWalletPricesSearchResultData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPricesBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IWalletPricesResult>
    {
        private readonly ResultDataReader _reader;

        public WalletPricesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IWalletPricesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IWalletPricesResult> ResultDataFactory { get; }

        /// <summary>
        /// A null price search result throws here, so the info object always gets a non-null value.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new WalletPricesResultInfo(
                _reader.ReadWalletPricesSearchResultData(obj.GetPropertyOrNull("walletPrices_search")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the wallet top-up result from "store_orderWalletTopUp". It parses with
    /// ReadOrderResultData, the same method the license purchase uses, so both yield one
    /// order-result shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWalletBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IAddToWalletResult>
    {
        private readonly ResultDataReader _reader;

        public AddToWalletBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAddToWalletResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IAddToWalletResult> ResultDataFactory { get; }

        /// <summary>
        /// The top-up order result is required and is checked for null exactly as in
        /// PurchaseLicenseBuilder.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new AddToWalletResultInfo(
                _reader.ReadOrderResultData(obj.GetPropertyOrNull("store_orderWalletTopUp")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the tip result from the Boolean field "store_tipProduct".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TipProductBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ITipProductResult>
    {
        private readonly ResultDataReader _reader;

        public TipProductBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ITipProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ITipProductResult> ResultDataFactory { get; }

        /// <summary>
        /// Boolean's output goes unchecked into TipProductResultInfo, as with every Boolean-backed
        /// builder in this namespace.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new TipProductResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("store_tipProduct")));
    }

    /// <summary>
    /// Builds the active banner result from "banners_getActiveBanner" with ReadBannerData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetBannerBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IGetBannerResult>
    {
        private readonly ResultDataReader _reader;

        public GetBannerBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IGetBannerResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IGetBannerResult> ResultDataFactory { get; }

        /// <summary>
        /// No null check, so a response without an active banner still builds a GetBannerResultInfo
        /// from whatever ReadBannerData returns for null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new GetBannerResultInfo(
                _reader.ReadBannerData(obj.GetPropertyOrNull("banners_getActiveBanner")));
    }

    /// <summary>
    /// Builds elements for a pack. It reads "elements_search" with the same method as
    /// SearchElementsBuilder, so both parse one data shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsForPackBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IElementsForPackResult>
    {
        private readonly ResultDataReader _reader;

        public ElementsForPackBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IElementsForPackResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IElementsForPackResult> ResultDataFactory { get; }

        /// <summary>
        /// A null search result is passed through, consistent with the other element-search
        /// builders.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ElementsForPackResultInfo(
                _reader.ReadElementsSearchResultData(obj.GetPropertyOrNull("elements_search")));
    }

    /// <summary>
    /// First of four download-info builders (application, library, plugin and tutorial). Each reads
    /// "product" through ReadIProductData and differs only in its info type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApplicationDownloadInfoBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IApplicationDownloadInfoResult>
    {
        private readonly ResultDataReader _reader;

        public ApplicationDownloadInfoBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IApplicationDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IApplicationDownloadInfoResult> ResultDataFactory { get; }

        /// <summary>
        /// The product is required. A null read throws ArgumentNullException, so no download info
        /// is built without product data.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new ApplicationDownloadInfoResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Library download-info builder; it parses the same way as ApplicationDownloadInfoBuilder.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LibraryDownloadInfoBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult>
    {
        private readonly ResultDataReader _reader;

        public LibraryDownloadInfoBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult> ResultDataFactory { get; }

        /// <summary>
        /// Throws on a null product, as the other download-info builders do.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new LibraryDownloadInfoResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Plugin download-info builder, using the shared "product" read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginDownloadInfoBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult>
    {
        private readonly ResultDataReader _reader;

        public PluginDownloadInfoBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult> ResultDataFactory { get; }

        /// <summary>
        /// A null product stops the build with ArgumentNullException before
        /// PluginDownloadInfoResultInfo is constructed.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new PluginDownloadInfoResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Tutorial download-info builder, the last of the four that read "product" identically.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TutorialDownloadInfoBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult>
    {
        private readonly ResultDataReader _reader;

        public TutorialDownloadInfoBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult> ResultDataFactory { get; }

        /// <summary>
        /// Same required-product rule: if ReadIProductData yields null, an exception is thrown
        /// instead of a result.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new TutorialDownloadInfoResultInfo(
                _reader.ReadIProductData(obj.GetPropertyOrNull("product")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the license refund result from "store_refundCustomerLicense" with
    /// ReadRefundResultData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult>
    {
        /// <summary>
        /// Reader whose ReadRefundResultData parses the refund object; no other builder calls that
        /// method.
        /// </summary>
        private readonly ResultDataReader _reader;

        public RefundCustomerLicenseBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult> ResultDataFactory { get; }

        /// <summary>
        /// The refund result is required; a null from the reader throws ArgumentNullException with
        /// no parameter name.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new RefundCustomerLicenseResultInfo(
                _reader.ReadRefundResultData(obj.GetPropertyOrNull("store_refundCustomerLicense")) ?? throw new global::System.ArgumentNullException());
    }

    /// <summary>
    /// Builds the license cancellation result from the Boolean field "store_cancelCustomerLicense".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CancelCustomerLicenseBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult>
    {
        private readonly ResultDataReader _reader;

        public CancelCustomerLicenseBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _reader = new ResultDataReader(serializerResolver);
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult> ResultDataFactory { get; }

        /// <summary>
        /// As with the other Boolean builders, a missing field reaches Boolean as null and no null
        /// check is added here.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj) =>
            new CancelCustomerLicenseResultInfo(
                ResultDataReader.Boolean(obj.GetPropertyOrNull("store_cancelCustomerLicense")));
    }
}
