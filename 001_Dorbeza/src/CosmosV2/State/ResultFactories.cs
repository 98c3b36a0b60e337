/*
 * Turns the flattened result-info records of GraphQL operations into the typed result objects that
 * callers read. Each factory's Create first checks that the incoming info is its own ResultInfo
 * type, then copies fields into nested result types. A required value that is null throws
 * ArgumentNullException, while an optional value passes through as null. Product and licence kinds
 * are chosen by the runtime type of their data, and an unmatched kind throws
 * NotSupportedException. The in-review factory reuses the beta-products factory, and no factory
 * keeps state between calls.
 */
namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Builds the in-review product search result by running the beta-products mapping and then
    /// re-wrapping its output in the in-review result types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InReviewProductsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.InReviewProductsResult>
    {
        /// <summary>
        /// Each in-review factory creates its own beta factory and uses it only inside Create to
        /// map the search payload.
        /// </summary>
        private readonly BetaProductsResultFactory _betaProductsResultFactory = new();

        public global::Dorbeza.CosmosV2.InReviewProductsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Guards against being handed another operation's info; a mismatched type fails here
            // with ArgumentException before any field is read.
            if (dataInfo is not InReviewProductsResultInfo info)
            {
                throw new global::System.ArgumentException("InReviewProductsResultInfo expected.");
            }

            // The in-review search selects the same product stubs as the beta search.
            var search = _betaProductsResultFactory.Create(new BetaProductsResultInfo(info.Customer_InReviewProducts_Search)).Customer_betaProducts_search;
            // The beta items are cast to the in-review item interface. Cast is lazy, so an item
            // that does not implement that interface throws InvalidCastException during ToList.
            // TotalCount is copied as it is.
            return new global::Dorbeza.CosmosV2.InReviewProductsResult(
                new global::Dorbeza.CosmosV2.InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult(
                    search.Items.Cast<global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search_Items>().ToList(),
                    search.TotalCount));
        }
    }

    /// <summary>
    /// Maps the current customer's review of a product, including an optional partner response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReviewResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.GetProductReviewResult>
    {
        public global::Dorbeza.CosmosV2.GetProductReviewResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A non-matching info type throws ArgumentException, the same guard every factory in
            // this namespace uses.
            if (dataInfo is not GetProductReviewResultInfo info)
            {
                throw new global::System.ArgumentException("GetProductReviewResultInfo expected.");
            }

            // A customer without a review of the product gets null.
            var data = info.ProductReviews_CurrentCustomerReview;
            // Id, Rating, CreatedDate and CustomerId must be present, and any of them being null
            // throws ArgumentNullException. Title, text, edited date, customer name and product
            // version may be null and pass through. A partner response may be absent, but if it is
            // present its ResponseText is required.
            return new global::Dorbeza.CosmosV2.GetProductReviewResult(data is null ? null! : new global::Dorbeza.CosmosV2.GetProductReview_ProductReviews_currentCustomerReview_ProductReview(
                data.Id ?? throw new global::System.ArgumentNullException(),
                data.ReviewTitle!,
                data.ReviewText!,
                data.Rating ?? throw new global::System.ArgumentNullException(),
                data.CreatedDate ?? throw new global::System.ArgumentNullException(),
                data.EditedDate!,
                data.CustomerId ?? throw new global::System.ArgumentNullException(),
                data.CustomerName!,
                data.IsCurrentCustomer,
                data.ProductVersion!,
                data.PartnerResponse is null ? null! : new global::Dorbeza.CosmosV2.Product_Product_CurrentUserReview_PartnerResponse_ProductReviewPartnerResponse(
                    data.PartnerResponse.ResponseText ?? throw new global::System.ArgumentNullException())));
        }
    }

    /// <summary>
    /// Maps the customer's device list into one result object per device.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.DevicesResult>
    {
        public global::Dorbeza.CosmosV2.DevicesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not DevicesResultInfo info)
            {
                throw new global::System.ArgumentException("DevicesResultInfo expected.");
            }

            // The output list keeps the input order and has one entry per device. An empty device
            // list gives an empty result. A device whose IsActive is null throws
            // ArgumentNullException while ToList runs.
            return new global::Dorbeza.CosmosV2.DevicesResult(info.Customer_GetDevices
                .Select(data => (global::Dorbeza.CosmosV2.IDevices_Customer_getDevices)new global::Dorbeza.CosmosV2.Devices_Customer_getDevices_CustomerDevice(
                    data.IsActive ?? throw new global::System.ArgumentNullException()))
                .ToList());
        }
    }

    /// <summary>
    /// Combines three independent parts of the customer payload (profile, store settings and
    /// preferences) into one result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.CustomerProfileResult>
    {
        public global::Dorbeza.CosmosV2.CustomerProfileResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not CustomerProfileResultInfo info)
            {
                throw new global::System.ArgumentException("CustomerProfileResultInfo expected.");
            }

            // Each of the three parts is checked for null on its own, so any one of them can be
            // missing while the others are still mapped.
            var profile = info.Customer_Profile;
            var settings = info.Customer_StoreSettings;
            var preferences = info.Customer_Preferences;
            // For a present profile, the roles object and its IsReviewer flag are both required:
            // `?.` followed by `??` throws if either is missing. Names, email and nickname may be
            // null. Present settings need a Country. Preference flags are copied without checks.
            return new global::Dorbeza.CosmosV2.CustomerProfileResult(
                profile is null ? null! : new global::Dorbeza.CosmosV2.CustomerProfile_Customer_profile_CustomerProfile(
                    new global::Dorbeza.CosmosV2.CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles(
                        profile.CosmosPlatformRoles?.IsReviewer ?? throw new global::System.ArgumentNullException()),
                    profile.FirstName!,
                    profile.LastName!,
                    profile.Email!,
                    profile.Nickname!),
                settings is null ? null! : new global::Dorbeza.CosmosV2.CustomerProfile_Customer_storeSettings_CustomerStoreSettings(
                    settings.Country ?? throw new global::System.ArgumentNullException()),
                preferences is null ? null! : new global::Dorbeza.CosmosV2.CustomerProfile_Customer_preferences_CustomerPreferences(
                    preferences.IsMarketingOptedIn,
                    preferences.IsSharingProfileWithPartners));
        }
    }

    /// <summary>
    /// Maps the store's yes/no answer on whether a country is supported.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StoreCountrySupportedResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.StoreCountrySupportedResult>
    {
        public global::Dorbeza.CosmosV2.StoreCountrySupportedResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not StoreCountrySupportedResultInfo info)
            {
                throw new global::System.ArgumentException("StoreCountrySupportedResultInfo expected.");
            }

            // A null answer is treated as a malformed response and throws ArgumentNullException
            // instead of being read as false.
            return new global::Dorbeza.CosmosV2.StoreCountrySupportedResult(info.Store_IsCountrySupported ?? throw new global::System.ArgumentNullException());
        }
    }

    /// <summary>
    /// Wraps the value returned by the preferences update.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMarketingPreferenceResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.UpdateMarketingPreferenceResult>
    {
        public global::Dorbeza.CosmosV2.UpdateMarketingPreferenceResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not UpdateMarketingPreferenceResultInfo info)
            {
                throw new global::System.ArgumentException("UpdateMarketingPreferenceResultInfo expected.");
            }

            // The value is passed through unchecked, so a null here reaches the result unchanged.
            return new global::Dorbeza.CosmosV2.UpdateMarketingPreferenceResult(info.Customer_UpdatePreferences);
        }
    }

    /// <summary>
    /// Reads the same Customer_UpdatePreferences field as the marketing-preference factory; only
    /// the info and result types differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateSharingWithPartnersPreferenceResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.UpdateSharingWithPartnersPreferenceResult>
    {
        public global::Dorbeza.CosmosV2.UpdateSharingWithPartnersPreferenceResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not UpdateSharingWithPartnersPreferenceResultInfo info)
            {
                throw new global::System.ArgumentException("UpdateSharingWithPartnersPreferenceResultInfo expected.");
            }

            // As in the marketing variant, the field is passed through with no null check.
            return new global::Dorbeza.CosmosV2.UpdateSharingWithPartnersPreferenceResult(info.Customer_UpdatePreferences);
        }
    }

    /// <summary>
    /// Maps every licence the customer holds into a flat list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.CustomerLicensesResult>
    {
        public global::Dorbeza.CosmosV2.CustomerLicensesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not CustomerLicensesResultInfo info)
            {
                throw new global::System.ArgumentException("CustomerLicensesResultInfo expected.");
            }

            // ProductId, ProductType, Id, CreatedDate, Type and Status are required for each
            // licence, and any null throws ArgumentNullException during ToList. ExpiryDate may be
            // null. IsSubscription is copied as it is.
            return new global::Dorbeza.CosmosV2.CustomerLicensesResult(info.Customer_Licenses
                .Select(data => (global::Dorbeza.CosmosV2.ICustomerLicenses_Customer_licenses)new global::Dorbeza.CosmosV2.CustomerLicenses_Customer_licenses_CustomerLicense(
                    data.ProductId ?? throw new global::System.ArgumentNullException(),
                    data.ProductType ?? throw new global::System.ArgumentNullException(),
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.CreatedDate ?? throw new global::System.ArgumentNullException(),
                    data.Type ?? throw new global::System.ArgumentNullException(),
                    data.ExpiryDate!,
                    data.Status ?? throw new global::System.ArgumentNullException(),
                    data.IsSubscription))
                .ToList());
        }
    }

    /// <summary>
    /// Maps one product together with its partner and its purchasable licences, chosen by the
    /// runtime types of the product and licence data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicensesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ProductLicensesResult>
    {
        public global::Dorbeza.CosmosV2.ProductLicensesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not ProductLicensesResultInfo info)
            {
                throw new global::System.ArgumentException("ProductLicensesResultInfo expected.");
            }

            // The whole nested mapping runs inside this call, so any required field missing deep
            // in the licences makes Create throw.
            return new global::Dorbeza.CosmosV2.ProductLicensesResult(MapProduct(info.Product));
        }

        /// <summary>
        /// Seven product kinds map to the same four values: title, partner, icon URL and licences.
        /// Only the result type differs between them. A null product or an unlisted kind falls to
        /// the discard case and throws NotSupportedException.
        /// </summary>
        private static global::Dorbeza.CosmosV2.IProductLicenses_Product MapProduct(IProductData data) => data switch
        {
            ProductApiData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductApi(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductApplicationData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductApplication(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductElementPackData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductElementPack(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductLibraryData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductLibrary(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductPluginData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductPlugin(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductProjectData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductProject(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            ProductTutorialData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_ProductTutorial(d.Title!, MapPartner(d.Partner), d.IconImageUrl!, MapLicenses(d.Licenses)),
            _ => throw new global::System.NotSupportedException(),
        };

        /// <summary>
        /// A partner is required. A null partner or a null partner name throws
        /// ArgumentNullException through `?.` and `??`.
        /// </summary>
        private static global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner MapPartner(PartnerInfoData? data) =>
            new global::Dorbeza.CosmosV2.ProductLicenses_Product_Partner_PartnerInfo(data?.Name ?? throw new global::System.ArgumentNullException());

        /// <summary>
        /// The licence list is required, and an empty list yields no licences. Purchase and
        /// usage-based licences need an Id. Subscription licences also need a BillingCycle, while
        /// their formatted monthly prices may be null. Every price goes through MapPrice. MapPrice
        /// returns null for a missing price, but once a price exists it needs both the base and
        /// active parts, the base amount and currency, and the active amount. The __typename is
        /// passed on to each licence.
        /// </summary>
        private static global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> MapLicenses(global::System.Collections.Generic.IReadOnlyList<IProductLicenseData>? list) =>
            (list ?? throw new global::System.ArgumentNullException()).Select(data => data switch
            {
                ProductPurchaseLicenseData d => (global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses)new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_ProductPurchaseLicense(
                    d.__typename, d.Id ?? throw new global::System.ArgumentNullException(), d.Name!, MapPrice(d.Price)),
                ProductSubscriptionLicenseData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_ProductSubscriptionLicense(
                    d.__typename, d.Id ?? throw new global::System.ArgumentNullException(), d.Name!, MapPrice(d.Price),
                    d.BillingCycle ?? throw new global::System.ArgumentNullException(), d.FormattedMonthlyBasePrice, d.FormattedMonthlyActivePrice),
                ProductUsageBasedLicenseData d => new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_ProductUsageBasedLicense(
                    d.__typename, d.Id ?? throw new global::System.ArgumentNullException(), d.Name!, MapPrice(d.Price)),
                _ => throw new global::System.NotSupportedException(),
            }).ToList();

        // A free licence has no price.
        private static global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price MapPrice(LicensePricesData? data) => data is null ? null! :
            new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_Price_LicensePrices(
                new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.BasePrice?.Amount ?? throw new global::System.ArgumentNullException(),
                    data.BasePrice.Currency ?? throw new global::System.ArgumentNullException(),
                    data.BasePrice.FormattedPrice,
                    data.BasePrice.TrialDays),
                new global::Dorbeza.CosmosV2.ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice(
                    data.ActivePrice?.Amount ?? throw new global::System.ArgumentNullException(),
                    data.ActivePrice.FormattedPrice,
                    data.ActivePrice.TrialDays));
    }

    /// <summary>
    /// Maps the customer's saved payment methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PaymentMethodsResult>
    {
        public global::Dorbeza.CosmosV2.PaymentMethodsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not PaymentMethodsResultInfo info)
            {
                throw new global::System.ArgumentException("PaymentMethodsResultInfo expected.");
            }

            // If Customer_PaymentMethods is null, `?.` skips Select and ToList and the result
            // receives a null list. Otherwise each method needs Id and IsDefault, and Expires may
            // be null.
            return new global::Dorbeza.CosmosV2.PaymentMethodsResult(info.Customer_PaymentMethods?
                .Select(data => (global::Dorbeza.CosmosV2.IPaymentMethods_Customer_paymentMethods)new global::Dorbeza.CosmosV2.PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Expires!,
                    data.IsDefault ?? throw new global::System.ArgumentNullException()))
                .ToList()!);
        }
    }

    /// <summary>
    /// Maps the customer's wallet balance into a single response object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalanceResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.WalletBalanceResult>
    {
        public global::Dorbeza.CosmosV2.WalletBalanceResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not WalletBalanceResultInfo info)
            {
                throw new global::System.ArgumentException("WalletBalanceResultInfo expected.");
            }

            // The balance object itself is read without a null check; only its three inner fields
            // are checked.
            var data = info.Customer_WalletBalance;
            // FormattedValue, Currency and Amount are all required, and any of them missing throws
            // ArgumentNullException.
            return new global::Dorbeza.CosmosV2.WalletBalanceResult(new global::Dorbeza.CosmosV2.WalletBalance_Customer_walletBalance_CustomerBalanceResponse(
                data.FormattedValue ?? throw new global::System.ArgumentNullException(),
                data.Currency ?? throw new global::System.ArgumentNullException(),
                data.Amount ?? throw new global::System.ArgumentNullException()));
        }
    }

    /// <summary>
    /// Maps the wallet price tiers returned by the price search.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPricesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.WalletPricesResult>
    {
        public global::Dorbeza.CosmosV2.WalletPricesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not WalletPricesResultInfo info)
            {
                throw new global::System.ArgumentException("WalletPricesResultInfo expected.");
            }

            // The Items list is required, and an empty list gives an empty result. Each item needs
            // a TierId. A missing price becomes a plain null, but a present price needs amount,
            // currency and formatted text.
            return new global::Dorbeza.CosmosV2.WalletPricesResult(new global::Dorbeza.CosmosV2.WalletPrices_WalletPrices_search_WalletPricesSearchResult(
                (info.WalletPrices_Search.Items ?? throw new global::System.ArgumentNullException())
                    .Select(data => (global::Dorbeza.CosmosV2.IWalletPrices_WalletPrices_search_Items)new global::Dorbeza.CosmosV2.WalletPrices_WalletPrices_search_Items_WalletPrice(
                        data.TierId ?? throw new global::System.ArgumentNullException(),
                        data.Price is null ? null : new global::Dorbeza.CosmosV2.WalletPrices_WalletPrices_search_Items_Price_CountryPrice(
                            data.Price.Amount ?? throw new global::System.ArgumentNullException(),
                            data.Price.Currency ?? throw new global::System.ArgumentNullException(),
                            data.Price.FormattedPrice ?? throw new global::System.ArgumentNullException())))
                    .ToList()));
        }
    }

    /// <summary>
    /// Maps the order created by a wallet top-up.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWalletResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.AddToWalletResult>
    {
        public global::Dorbeza.CosmosV2.AddToWalletResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not AddToWalletResultInfo info)
            {
                throw new global::System.ArgumentException("AddToWalletResultInfo expected.");
            }

            // OrderId is required, while RedirectUrl may be null and is passed on as it is.
            return new global::Dorbeza.CosmosV2.AddToWalletResult(new global::Dorbeza.CosmosV2.AddToWallet_Store_orderWalletTopUp_OrderResult(
                info.Store_OrderWalletTopUp.OrderId ?? throw new global::System.ArgumentNullException(),
                info.Store_OrderWalletTopUp.RedirectUrl));
        }
    }

    /// <summary>
    /// Maps the value returned by tipping a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TipProductResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.TipProductResult>
    {
        public global::Dorbeza.CosmosV2.TipProductResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not TipProductResultInfo info)
            {
                throw new global::System.ArgumentException("TipProductResultInfo expected.");
            }

            // A null tip result throws ArgumentNullException instead of reaching the caller.
            return new global::Dorbeza.CosmosV2.TipProductResult(info.Store_TipProduct ?? throw new global::System.ArgumentNullException());
        }
    }

    /// <summary>
    /// Maps a licence refund and accepts only one concrete response type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.RefundCustomerLicenseResult>
    {
        public global::Dorbeza.CosmosV2.RefundCustomerLicenseResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not RefundCustomerLicenseResultInfo info)
            {
                throw new global::System.ArgumentException("RefundCustomerLicenseResultInfo expected.");
            }

            // The refund payload is dereferenced directly, so it is expected to be present.
            var data = info.Store_RefundCustomerLicense;
            // Ordinal comparison is case-sensitive. For example, a __typename of "refundResult"
            // does not match and throws NotSupportedException, and so does any other union member.
            // RefundType and Status are then copied without checks.
            if (!data.__typename.Equals("RefundResult", global::System.StringComparison.Ordinal))
            {
                throw new global::System.NotSupportedException();
            }

            return new global::Dorbeza.CosmosV2.RefundCustomerLicenseResult(
                new global::Dorbeza.CosmosV2.RefundCustomerLicense_Store_refundCustomerLicense_RefundResult(data.RefundType, data.Status));
        }
    }

    /// <summary>
    /// Maps the value returned by cancelling a customer licence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CancelCustomerLicenseResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.CancelCustomerLicenseResult>
    {
        public global::Dorbeza.CosmosV2.CancelCustomerLicenseResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not CancelCustomerLicenseResultInfo info)
            {
                throw new global::System.ArgumentException("CancelCustomerLicenseResultInfo expected.");
            }

            // A null cancellation result is rejected with ArgumentNullException, in the same way
            // as the tip and country-support results.
            return new global::Dorbeza.CosmosV2.CancelCustomerLicenseResult(
                info.Store_CancelCustomerLicense ?? throw new global::System.ArgumentNullException());
        }
    }
}
