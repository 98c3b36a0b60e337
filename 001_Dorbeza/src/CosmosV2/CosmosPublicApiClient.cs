/*
 * Declares the typed contract of a GraphQL client built on StrawberryShake: enums that mirror the
 * API's enum values, one operation interface per query or mutation, and read-only result
 * interfaces shaped after each operation's selection. ICosmosV2Api gathers the operations as
 * properties. A caller picks one, awaits its ExecuteAsync with that operation's variables, and
 * walks the returned IOperationResult's data through nested interfaces such as
 * IAddToWalletResult.Store_orderWalletTopUp. Product cards with several product kinds use a base
 * interface plus sub-interfaces that redeclare shared members with new, so callers type-test to
 * reach kind-specific fields. Three warnings stay disabled across every declaration below.
 */
#pragma warning disable CS0612
#pragma warning disable ASP0019
#pragma warning disable CA1861
using System;
using StrawberryShake;
using StrawberryShake.Transport.Http;
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Nine asset kinds numbered by declaration order from App = 0 to Zip = 8, for example Msi = 4;
    /// inserting or reordering members shifts every later value, which matters to anything that
    /// stores the integer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum ApplicationAssetType
    {
        App,
        Deb,
        Dmg,
        Exe,
        Msi,
        Msix,
        Pkg,
        Rpm,
        Zip
    }
    /// <summary>
    /// Email is value 0 and None is 2, so default(AuthType), including an unset field, reads as
    /// Email rather than None.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum AuthType
    {
        Email,
        Google,
        None
    }
    /// <summary>
    /// Bottom is 0 and therefore the default value; Floating is 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum BannerPosition
    {
        Bottom,
        Floating
    }
    /// <summary>
    /// Alert is 0 and the default value, and Promo is 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum BannerType
    {
        Alert,
        Promo
    }
    /// <summary>
    /// Three sortable fields; Producttype and Releasedate are single words with one capital, so
    /// code matching member names as text must use these exact spellings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum BetaProductSearchOrderByField
    {
        Producttype,
        Releasedate,
        Title
    }
    /// <summary>
    /// Annual is 0, so an unset billing cycle reads as Annual, not Monthly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum BillingCycle
    {
        Annual,
        Monthly
    }
    /// <summary>
    /// Only one member, so default(CheckoutResultStatus) is Success and a zero-initialised value
    /// looks the same as a real success to this enum alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum CheckoutResultStatus
    {
        Success
    }
    /// <summary>
    /// 250 two-letter country codes in alphabetical order, Ad = 0 through Zw = 249; a member's
    /// integer comes from its position, so adding a code before Us would change the integer value
    /// of Us.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum CountryCode
    {
        Ad,
        Ae,
        Af,
        Ag,
        Ai,
        Al,
        Am,
        Ao,
        Aq,
        Ar,
        As,
        At,
        Au,
        Aw,
        Ax,
        Az,
        Ba,
        Bb,
        Bd,
        Be,
        Bf,
        Bg,
        Bh,
        Bi,
        Bj,
        Bl,
        Bm,
        Bn,
        Bo,
        Bq,
        Br,
        Bs,
        Bt,
        Bv,
        Bw,
        By,
        Bz,
        Ca,
        Cc,
        Cd,
        Cf,
        Cg,
        Ch,
        Ci,
        Ck,
        Cl,
        Cm,
        Cn,
        Co,
        Cr,
        Cu,
        Cv,
        Cw,
        Cx,
        Cy,
        Cz,
        De,
        Dj,
        Dk,
        Dm,
        Do,
        Dz,
        Ec,
        Ee,
        Eg,
        Eh,
        Er,
        Es,
        Et,
        Fi,
        Fj,
        Fk,
        Fm,
        Fo,
        Fr,
        Ga,
        Gb,
        Gd,
        Ge,
        Gf,
        Gg,
        Gh,
        Gi,
        Gl,
        Gm,
        Gn,
        Gp,
        Gq,
        Gr,
        Gs,
        Gt,
        Gu,
        Gw,
        Gy,
        Hk,
        Hm,
        Hn,
        Hr,
        Ht,
        Hu,
        Id,
        Ie,
        Il,
        Im,
        In,
        Io,
        Iq,
        Ir,
        Is,
        It,
        Je,
        Jm,
        Jo,
        Jp,
        Ke,
        Kg,
        Kh,
        Ki,
        Km,
        Kn,
        Kp,
        Kr,
        Kw,
        Ky,
        Kz,
        La,
        Lb,
        Lc,
        Li,
        Lk,
        Lr,
        Ls,
        Lt,
        Lu,
        Lv,
        Ly,
        Ma,
        Mc,
        Md,
        Me,
        Mf,
        Mg,
        Mh,
        Mk,
        Ml,
        Mm,
        Mn,
        Mo,
        Mp,
        Mq,
        Mr,
        Ms,
        Mt,
        Mu,
        Mv,
        Mw,
        Mx,
        My,
        Mz,
        Na,
        Nc,
        Ne,
        Nf,
        Ng,
        Ni,
        Nl,
        No,
        Np,
        Nr,
        Nu,
        Nz,
        Om,
        Pa,
        Pe,
        Pf,
        Pg,
        Ph,
        Pk,
        Pl,
        Pm,
        Pn,
        Pr,
        Ps,
        Pt,
        Pw,
        Py,
        Qa,
        Re,
        Ro,
        Rs,
        Ru,
        Rw,
        Sa,
        Sb,
        Sc,
        Sd,
        Se,
        Sg,
        Sh,
        Si,
        Sj,
        Sk,
        Sl,
        Sm,
        Sn,
        So,
        Sr,
        Ss,
        St,
        Sv,
        Sx,
        Sy,
        Sz,
        Tc,
        Td,
        Tf,
        Tg,
        Th,
        Tj,
        Tk,
        Tl,
        Tm,
        Tn,
        To,
        Tr,
        Tt,
        Tv,
        Tw,
        Tz,
        Ua,
        Ug,
        Um,
        Us,
        Uy,
        Uz,
        Va,
        Vc,
        Ve,
        Vg,
        Vi,
        Vn,
        Vu,
        Wf,
        Ws,
        Xk,
        Ye,
        Yt,
        Za,
        Zm,
        Zw
    }
    /// <summary>
    /// 44 three-letter currency codes, alphabetical from Aed = 0 to Zar = 43, so Aed, not Usd, is
    /// the default value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum CurrencyCode
    {
        Aed,
        Aud,
        Bgn,
        Brl,
        Cad,
        Chf,
        Clp,
        Cny,
        Cop,
        Czk,
        Dkk,
        Egp,
        Eur,
        Gbp,
        Hkd,
        Huf,
        Idr,
        Ils,
        Inr,
        Jpy,
        Krw,
        Kzt,
        Mxn,
        Myr,
        Ngn,
        Nok,
        Nzd,
        Pen,
        Php,
        Pkr,
        Pln,
        Qar,
        Ron,
        Rub,
        Sar,
        Sek,
        Sgd,
        Thb,
        Try,
        Twd,
        Tzs,
        Usd,
        Vnd,
        Zar
    }
    /// <summary>
    /// Active is 0 and so the default; Cancelled is 1 and Expired is 2.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum CustomerLicenseStatus
    {
        Active,
        Cancelled,
        Expired
    }
    /// <summary>
    /// Four license kinds from Purchase = 0 to Usagebased = 3; the Subscription member exists
    /// alongside the separate IsSubscription flag on license results.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum CustomerLicenseType
    {
        Purchase,
        Subscription,
        Trial,
        Usagebased
    }
    /// <summary>
    /// A single sort field, so every value of this enum is Title.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum ElementSearchOrderByField
    {
        Title
    }
    /// <summary>
    /// Four event sources from MhLinux = 0 to MhWindows = 3; an unset value reads as MhLinux.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum EventSource
    {
        MhLinux,
        MhMac,
        MhWeb,
        MhWindows
    }
    /// <summary>
    /// As with CheckoutResultStatus, the one member Success is also the default value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public enum HelpStatus
    {
        Success
    }
    /// <summary>
    /// Mutation whose result carries an orderWalletTopUp; it also inherits StrawberryShake's
    /// IOperationRequestFactory contract.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAddToWalletMutation
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// walletTierId, paymentMethod and idempotencyHash are required, while countryCode and os
        /// are nullable and may be passed as null; unlike the page queries, os is optional here,
        /// and the cancellation token can be left off.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAddToWalletResult>> ExecuteAsync(global::System.String walletTierId, global::Dorbeza.CosmosV2.CountryCode? countryCode, global::Dorbeza.CosmosV2.PaymentMethod paymentMethod, global::System.String idempotencyHash, global::Dorbeza.CosmosV2.OperatingSystem? os, global::System.Threading.CancellationToken cancellationToken = default);
    }
    /// <summary>
    /// Root of the mutation's data; everything it returns sits under the single
    /// Store_orderWalletTopUp field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAddToWalletResult
    {
        global::Dorbeza.CosmosV2.IAddToWallet_Store_orderWalletTopUp Store_orderWalletTopUp { get; }
    }
    /// <summary>
    /// Both members are plain non-nullable strings; RedirectUrl is text, so a caller that opens it
    /// must turn it into a URI itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAddToWallet_Store_orderWalletTopUp
    {
        global::System.String OrderId { get; }
        global::System.String RedirectUrl { get; }
    }
    /// <summary>
    /// Tracks analytics events; the events travel as one list variable, so several can go in a
    /// single call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAnalyticsTrackEventMutation
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Takes only the event list named input and a cancellation token, with no locale, country
        /// or os parameters like the page queries have.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAnalyticsTrackEventResult>> ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput> input, global::System.Threading.CancellationToken cancellationToken = default);
    }
    /// <summary>
    /// Query for the apps page layout, reached through ICosmosV2Api.AppsPage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAppsPageQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Same variables as the home and elements page queries: locale is a string, country is
        /// nullable, and os is required.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAppsPageResult>> ExecuteAsync(global::System.String locale, global::Dorbeza.CosmosV2.CountryCode? country, global::Dorbeza.CosmosV2.OperatingSystem os, global::System.Threading.CancellationToken cancellationToken = default);
    }
    /// <summary>
    /// Data root; the apps page sections hang under Product_pages_configuration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAppsPageResult
    {
        global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration Product_pages_configuration { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAppsPage_Product_pages_configuration
    {
        /// <summary>
        /// Sections come back as a read-only list, so callers cannot add or remove entries on the
        /// returned object.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections> AppsPageSections { get; }
    }
    /// <summary>
    /// Query for beta products with optional product-type filter plus paging and ordering inputs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IBetaProductsQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// productType is nullable, while paging and orderBy are non-nullable input objects that
        /// must always be supplied.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IBetaProductsResult>> ExecuteAsync(global::System.String locale, global::Dorbeza.CosmosV2.CountryCode? country, global::Dorbeza.CosmosV2.OperatingSystem os, global::Dorbeza.CosmosV2.ProductType? productType, global::Dorbeza.CosmosV2.PagingInput paging, global::Dorbeza.CosmosV2.BetaProductSearchOrderByInput orderBy, global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IBetaProductsResult
    {
        global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search Customer_betaProducts_search { get; }
    }
    /// <summary>
    /// Search result with the current items and a separate count.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IBetaProducts_Customer_betaProducts_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items> Items { get; }
        /// <summary>
        /// TotalCount is its own non-nullable Int32 rather than being computed from Items, so it
        /// can differ from Items.Count, for example 20 items returned alongside a TotalCount of 45.
        /// </summary>
        global::System.Int32 TotalCount { get; }
    }
    /// <summary>
    /// Entry point exposing 39 operations as read-only properties; each property returns an
    /// operation interface whose ExecuteAsync runs that query or mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICosmosV2Api
    {
        global::Dorbeza.CosmosV2.IAnalyticsTrackEventMutation AnalyticsTrackEvent { get; }
        global::Dorbeza.CosmosV2.ISearchElementsQuery SearchElements { get; }
        global::Dorbeza.CosmosV2.IRecentElementsQuery RecentElements { get; }
        global::Dorbeza.CosmosV2.IPartnerDetailsQuery PartnerDetails { get; }
        global::Dorbeza.CosmosV2.IHomePageQuery HomePage { get; }
        global::Dorbeza.CosmosV2.IAppsPageQuery AppsPage { get; }
        global::Dorbeza.CosmosV2.IPluginsPageQuery PluginsPage { get; }
        global::Dorbeza.CosmosV2.IValvaRenPageQuery ValvaRenPage { get; }
        global::Dorbeza.CosmosV2.IElementsPageQuery ElementsPage { get; }
        /// <summary>
        /// ProductQuery and Product below are two separate operations with separate interfaces;
        /// IProductQueryQuery belongs to ProductQuery, not to Product.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductQueryQuery ProductQuery { get; }
        global::Dorbeza.CosmosV2.IBetaProductsQuery BetaProducts { get; }
        global::Dorbeza.CosmosV2.IInReviewProductsQuery InReviewProducts { get; }
        global::Dorbeza.CosmosV2.IProductSearchQuery ProductSearch { get; }
        /// <summary>
        /// ProductSearch and ProductSearchInline are likewise distinct operations, each with its
        /// own interface.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductSearchInlineQuery ProductSearchInline { get; }
        global::Dorbeza.CosmosV2.IProductUpdatesQuery ProductUpdates { get; }
        global::Dorbeza.CosmosV2.IProductQuery Product { get; }
        global::Dorbeza.CosmosV2.IZalraVexProductQuery ZalraVexProduct { get; }
        /// <summary>
        /// Purchases come as preview query and mutation pairs, PurchaseLicensePreview with
        /// PurchaseLicense and PurchaseElementsPreview with PurchaseElements, each with its own
        /// interface.
        /// </summary>
        global::Dorbeza.CosmosV2.IPurchaseLicensePreviewQuery PurchaseLicensePreview { get; }
        global::Dorbeza.CosmosV2.IPurchaseLicenseMutation PurchaseLicense { get; }
        global::Dorbeza.CosmosV2.IOrderStatusQuery OrderStatus { get; }
        global::Dorbeza.CosmosV2.IPurchaseElementsPreviewQuery PurchaseElementsPreview { get; }
        global::Dorbeza.CosmosV2.IPurchaseElementsMutation PurchaseElements { get; }
        global::Dorbeza.CosmosV2.IRelatedProductsQuery RelatedProducts { get; }
        global::Dorbeza.CosmosV2.IProductReviewsQuery ProductReviews { get; }
        global::Dorbeza.CosmosV2.ISubmitProductReviewMutation SubmitProductReview { get; }
        global::Dorbeza.CosmosV2.IDeleteProductReviewMutation DeleteProductReview { get; }
        global::Dorbeza.CosmosV2.IGetProductReviewQuery GetProductReview { get; }
        global::Dorbeza.CosmosV2.IDevicesQuery Devices { get; }
        global::Dorbeza.CosmosV2.ICustomerProfileQuery CustomerProfile { get; }
        global::Dorbeza.CosmosV2.IStoreCountrySupportedQuery StoreCountrySupported { get; }
        /// <summary>
        /// Each preference has its own mutation rather than one shared update operation.
        /// </summary>
        global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceMutation UpdateMarketingPreference { get; }
        global::Dorbeza.CosmosV2.IUpdateSharingWithPartnersPreferenceMutation UpdateSharingWithPartnersPreference { get; }
        global::Dorbeza.CosmosV2.ICustomerLicensesQuery CustomerLicenses { get; }
        global::Dorbeza.CosmosV2.IProductLicensesQuery ProductLicenses { get; }
        global::Dorbeza.CosmosV2.IPaymentMethodsQuery PaymentMethods { get; }
        global::Dorbeza.CosmosV2.IWalletBalanceQuery WalletBalance { get; }
        global::Dorbeza.CosmosV2.IWalletPricesQuery WalletPrices { get; }
        global::Dorbeza.CosmosV2.IAddToWalletMutation AddToWallet { get; }
        global::Dorbeza.CosmosV2.ITipProductMutation TipProduct { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerLicensesQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Takes no variables, only a cancellation token, so nothing in the call chooses whose
        /// licenses come back.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICustomerLicensesResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerLicensesResult
    {
        /// <summary>
        /// Licenses are returned directly as a read-only list on the data root, with no wrapper
        /// object or total count.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ICustomerLicenses_Customer_licenses> Customer_licenses { get; }
    }
    /// <summary>
    /// One license record; both date fields are strings, so callers parse them before comparing or
    /// showing them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerLicenses_Customer_licenses
    {
        global::System.String ProductId { get; }
        global::Dorbeza.CosmosV2.ProductType ProductType { get; }
        global::System.String Id { get; }
        global::System.String CreatedDate { get; }
        global::Dorbeza.CosmosV2.CustomerLicenseType Type { get; }
        global::System.String ExpiryDate { get; }
        global::Dorbeza.CosmosV2.CustomerLicenseStatus Status { get; }
        /// <summary>
        /// Nullable, so null is a third state distinct from false; it is kept apart from Type,
        /// which can also be Subscription.
        /// </summary>
        global::System.Boolean? IsSubscription { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfileQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// No variables, as with CustomerLicenses.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICustomerProfileResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);
    }
    /// <summary>
    /// Groups three separately typed parts of the customer, each reached through its own property.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfileResult
    {
        global::Dorbeza.CosmosV2.ICustomerProfile_Customer_profile Customer_profile { get; }
        global::Dorbeza.CosmosV2.ICustomerProfile_Customer_storeSettings Customer_storeSettings { get; }
        global::Dorbeza.CosmosV2.ICustomerProfile_Customer_preferences Customer_preferences { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfile_Customer_preferences
    {
        /// <summary>
        /// Both flags are nullable, so an unset preference comes back as null rather than false and
        /// has to be handled as its own case.
        /// </summary>
        global::System.Boolean? IsMarketingOptedIn { get; }
        global::System.Boolean? IsSharingProfileWithPartners { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfile_Customer_profile
    {
        /// <summary>
        /// Roles sit in their own nested object, which carries only the non-nullable IsReviewer
        /// flag.
        /// </summary>
        global::Dorbeza.CosmosV2.ICustomerProfile_Customer_profile_CosmosPlatformRoles CosmosPlatformRoles { get; }
        global::System.String FirstName { get; }
        global::System.String LastName { get; }
        global::System.String Email { get; }
        global::System.String Nickname { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfile_Customer_profile_CosmosPlatformRoles
    {
        global::System.Boolean IsReviewer { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICustomerProfile_Customer_storeSettings
    {
        /// <summary>
        /// Country is non-nullable here while the page queries take a nullable country, so a
        /// profile's country converts implicitly and can be passed straight into those queries.
        /// </summary>
        global::Dorbeza.CosmosV2.CountryCode Country { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDeleteProductReviewMutation
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Identifies the review only by productId; no review id is passed.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDeleteProductReviewResult>> ExecuteAsync(global::System.String productId, global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDevicesQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDevicesResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDevicesResult
    {
        /// <summary>
        /// Returned as a read-only list on the data root.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IDevices_Customer_getDevices> Customer_getDevices { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDevices_Customer_getDevices
    {
        /// <summary>
        /// Each device exposes only IsActive, so counting active devices means filtering on that
        /// flag: three devices flagged true, false, true give two.
        /// </summary>
        global::System.Boolean IsActive { get; }
    }
    /// <summary>
    /// Shared element shape; its MusicalKey and Pack members reuse the SearchElements item types,
    /// so code written against IElement depends on those nested types too.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IElement
    {
        global::System.String Id { get; }
        global::System.String Title { get; }
        /// <summary>
        /// Bpm is nullable, so an element may have no tempo, while Duration is a non-nullable
        /// double and always has a value.
        /// </summary>
        global::System.Double? Bpm { get; }
        global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_MusicalKey MusicalKey { get; }
        /// <summary>
        /// The URL fields are plain strings, not Uri values.
        /// </summary>
        global::System.String AudioFileRefreshUrl { get; }
        global::System.String OpusFileUrl { get; }
        global::System.String WaveFormAsciiString { get; }
        global::System.Double Duration { get; }
        global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack Pack { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IElementsPageQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Same variables as the home and apps page queries.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IElementsPageResult>> ExecuteAsync(global::System.String locale, global::Dorbeza.CosmosV2.CountryCode? country, global::Dorbeza.CosmosV2.OperatingSystem os, global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IElementsPageResult
    {
        global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration Product_pages_configuration { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IElementsPage_Product_pages_configuration
    {
        /// <summary>
        /// Elements page sections, returned as a read-only list under the configuration object.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections> ElementsPageSections { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IGetProductReviewQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Looks a review up by productId alone; the data exposes it as
        /// ProductReviews_currentCustomerReview.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductReviewResult>> ExecuteAsync(global::System.String productId, global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IGetProductReviewResult
    {
        global::Dorbeza.CosmosV2.IGetProductReview_ProductReviews_currentCustomerReview ProductReviews_currentCustomerReview { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePageQuery
       : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Same variables as the apps and elements page queries: locale, nullable country and
        /// required os.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IHomePageResult>> ExecuteAsync(global::System.String locale, global::Dorbeza.CosmosV2.CountryCode? country, global::Dorbeza.CosmosV2.OperatingSystem os, global::System.Threading.CancellationToken cancellationToken = default);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePageResult
    {
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration Product_pages_configuration { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration
    {
        /// <summary>
        /// Home page sections, returned as a read-only list under the configuration object.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections> HomePageSections { get; }
    }
    /// <summary>
    /// Card media for element packs; both URLs may be null, so a card can have an image, a video,
    /// both or neither.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps
    {
        global::System.String? CardImageUrl { get; }
        global::System.String? CardVideoUrl { get; }
    }
    /// <summary>
    /// Hero card props, where image URL, text and video URL are all non-nullable strings, unlike
    /// the nullable element-pack card URLs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps
    {
        global::System.String ImageFileUrl { get; }
        global::System.String Text { get; }
        global::System.String VideoFileUrl { get; }
    }
    /// <summary>
    /// One installable asset of an application; PackageFileSize may be null, and Version is a
    /// string rather than a parsed version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets
    {
        global::Dorbeza.CosmosV2.ApplicationAssetType AssetType { get; }
        global::System.Double? PackageFileSize { get; }
        global::System.String Version { get; }
    }
    /// <summary>
    /// Base price pairs the raw Amount with its Currency and a non-nullable FormattedPrice;
    /// TrialDays is nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        global::System.Double Amount { get; }
        global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }
        global::System.String FormattedPrice { get; }
        global::System.Double? TrialDays { get; }
    }
    /// <summary>
    /// This shape has no Currency member and a nullable FormattedPrice, unlike the base price
    /// shape, so a discount can arrive with an Amount but no preformatted text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        global::System.Double Amount { get; }
        global::System.String? FormattedPrice { get; }
        global::System.Double? TrialDays { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner
    {
        /// <summary>
        /// Partner name is nullable, so a card can have a partner object with no name.
        /// </summary>
        global::System.String? Name { get; }
    }
    /// <summary>
    /// Same fields as the application assets, but AssetType uses PluginAssetType, so the two asset
    /// lists are different types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets
    {
        global::Dorbeza.CosmosV2.PluginAssetType AssetType { get; }
        global::System.Double? PackageFileSize { get; }
        global::System.String Version { get; }
    }
    /// <summary>
    /// Audio kind of product preview; it extends the preview interface, so a preview list entry can
    /// be type-tested for this interface to reach AssetFileUrl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
    {
        global::System.String AssetFileUrl { get; }
    }
    /// <summary>
    /// Application kind of card product. Id, Partner, Subtitle and Licenses are redeclared with
    /// new, hiding any base member of the same name, so code holding only the base interface reads
    /// the base declaration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        new global::System.String Id { get; }
        new global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        new global::System.String Subtitle { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// AppAssets and WinProps exist only on this kind, so code must type-test the product
        /// before reading them.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps WinProps { get; }
    }
    /// <summary>
    /// Element-pack kind, carrying a preview list and a nullable LatestVersion on top of the shared
    /// card members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        new global::System.String Id { get; }
        new global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        new global::System.String Subtitle { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Entries of this list can be type-tested for the audio preview interface to reach
        /// AssetFileUrl.
        /// </summary>
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }
        new global::System.String? LatestVersion { get; }
    }
    /// <summary>
    /// Library kind; it adds a nullable DownloadSize and, like the element-pack kind, a nullable
    /// LatestVersion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        new global::System.String Id { get; }
        new global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        new global::System.String Subtitle { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        new global::System.String? LatestVersion { get; }
        global::System.Double? DownloadSize { get; }
    }
    /// <summary>
    /// Plugin kind, whose assets use PluginAssets instead of AppAssets.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        new global::System.String Id { get; }
        new global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        new global::System.String Subtitle { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }
        /// <summary>
        /// WinProps_1 has the same two members as the application's WinProps but is a separate
        /// type, so values cannot be passed across without copying the fields.
        /// </summary>
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 WinProps { get; }
    }
    /// <summary>
    /// Tutorial kind; its only extra data is the TutorialAssets list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial
       : global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        new global::System.String Id { get; }
        new global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        new global::System.String Subtitle { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        new global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> TutorialAssets { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets
    {
        /// <summary>
        /// FileSize is nullable, so summing tutorial asset sizes needs a rule for nulls, for
        /// example sizes 10, null and 5 total 15 when null counts as zero.
        /// </summary>
        global::System.Double? FileSize { get; }
    }
    /// <summary>
    /// Both members are nullable, so an absent ApplicationId or DisplayInstallerUi comes back as
    /// null rather than an empty string or false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps
    {
        global::System.String? ApplicationId { get; }
        global::System.Boolean? DisplayInstallerUi { get; }
    }
    /// <summary>
    /// Same shape as WinProps but a distinct type, used only by the plugin kind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1
    {
        global::System.String? ApplicationId { get; }
        global::System.Boolean? DisplayInstallerUi { get; }
    }
}
#pragma warning restore CS0612
#pragma warning restore ASP0019
#pragma warning restore CA1861
