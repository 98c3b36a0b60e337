/*
 * Holds the data of finished operation results. Each class takes its value or values through the
 * constructor and exposes them through get-only properties, so an instance cannot be reassigned
 * after it is built. None of the constructors checks its arguments, so a null passed for a
 * non-nullable parameter is stored as it is. The classes share no state and call nothing; a caller
 * builds one instance per result and then only reads its properties.
 */
namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InReviewProductsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Stores the given search result as it is. The property returns that same reference, so
        /// its contents can change only if the passed object changes.
        /// </summary>
        public InReviewProductsResultInfo(ProductsSearchResultData customer_InReviewProducts_Search)
        {
            Customer_InReviewProducts_Search = customer_InReviewProducts_Search;
        }

        public ProductsSearchResultData Customer_InReviewProducts_Search { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReviewResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The parameter is nullable, so a result with no review for the current customer is held
        /// as null, and readers must check for that before use.
        /// </summary>
        public GetProductReviewResultInfo(ProductReviewData? productReviews_CurrentCustomerReview)
        {
            ProductReviews_CurrentCustomerReview = productReviews_CurrentCustomerReview;
        }

        public ProductReviewData? ProductReviews_CurrentCustomerReview { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Keeps the list reference it is given, not a copy, so the instance shows whatever that
        /// list holds.
        /// </summary>
        public DevicesResultInfo(IReadOnlyList<CustomerDeviceData> customer_GetDevices)
        {
            Customer_GetDevices = customer_GetDevices;
        }

        public IReadOnlyList<CustomerDeviceData> Customer_GetDevices { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The three values are independent and each may be null, so a result can carry any mix,
        /// for example a profile with neither store settings nor preferences.
        /// </summary>
        public CustomerProfileResultInfo(CustomerProfileData? customer_Profile, CustomerStoreSettingsData? customer_StoreSettings, CustomerPreferencesData? customer_Preferences)
        {
            Customer_Profile = customer_Profile;
            Customer_StoreSettings = customer_StoreSettings;
            Customer_Preferences = customer_Preferences;
        }

        public CustomerProfileData? Customer_Profile { get; }

        public CustomerStoreSettingsData? Customer_StoreSettings { get; }

        public CustomerPreferencesData? Customer_Preferences { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StoreCountrySupportedResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public StoreCountrySupportedResultInfo(bool? store_IsCountrySupported)
        {
            Store_IsCountrySupported = store_IsCountrySupported;
        }

        /// <summary>
        /// This property has three states: true, false, or null when the result held no value.
        /// Treating null as false would merge the last two.
        /// </summary>
        public bool? Store_IsCountrySupported { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMarketingPreferenceResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateMarketingPreferenceResultInfo(bool? customer_UpdatePreferences)
        {
            Customer_UpdatePreferences = customer_UpdatePreferences;
        }

        /// <summary>
        /// This property has the same shape as the next class's property. The two results differ
        /// only by their type, which lets a caller tell them apart.
        /// </summary>
        public bool? Customer_UpdatePreferences { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateSharingWithPartnersPreferenceResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateSharingWithPartnersPreferenceResultInfo(bool? customer_UpdatePreferences)
        {
            Customer_UpdatePreferences = customer_UpdatePreferences;
        }

        public bool? Customer_UpdatePreferences { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public CustomerLicensesResultInfo(IReadOnlyList<CustomerLicenseData> customer_Licenses)
        {
            Customer_Licenses = customer_Licenses;
        }

        public IReadOnlyList<CustomerLicenseData> Customer_Licenses { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicensesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The property is typed as the IProductData interface, so any implementation of it can be
        /// stored here.
        /// </summary>
        public ProductLicensesResultInfo(IProductData product)
        {
            Product = product;
        }

        public IProductData Product { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public PaymentMethodsResultInfo(IReadOnlyList<CustomerPaymentMethodData>? customer_PaymentMethods)
        {
            Customer_PaymentMethods = customer_PaymentMethods;
        }

        /// <summary>
        /// Unlike the device and license lists, this list may itself be null, which is a different
        /// case from an empty list.
        /// </summary>
        public IReadOnlyList<CustomerPaymentMethodData>? Customer_PaymentMethods { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalanceResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public WalletBalanceResultInfo(CustomerBalanceResponseData customer_WalletBalance)
        {
            Customer_WalletBalance = customer_WalletBalance;
        }

        public CustomerBalanceResponseData Customer_WalletBalance { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPricesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public WalletPricesResultInfo(WalletPricesSearchResultData walletPrices_Search)
        {
            WalletPrices_Search = walletPrices_Search;
        }

        public WalletPricesSearchResultData WalletPrices_Search { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWalletResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public AddToWalletResultInfo(OrderResultData store_OrderWalletTopUp)
        {
            Store_OrderWalletTopUp = store_OrderWalletTopUp;
        }

        public OrderResultData Store_OrderWalletTopUp { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TipProductResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public TipProductResultInfo(bool? store_TipProduct)
        {
            Store_TipProduct = store_TipProduct;
        }

        public bool? Store_TipProduct { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public RefundCustomerLicenseResultInfo(RefundResultData store_RefundCustomerLicense)
        {
            Store_RefundCustomerLicense = store_RefundCustomerLicense;
        }

        public RefundResultData Store_RefundCustomerLicense { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CancelCustomerLicenseResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public CancelCustomerLicenseResultInfo(bool? store_CancelCustomerLicense)
        {
            Store_CancelCustomerLicense = store_CancelCustomerLicense;
        }

        public bool? Store_CancelCustomerLicense { get; }
    }
}
