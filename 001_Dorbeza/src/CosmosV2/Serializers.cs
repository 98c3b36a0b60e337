/*
 * Converts values of several enums to and from their wire strings, with one serializer class per
 * enum. Each class pairs a fixed TypeName with Parse, which turns a string into a member, and
 * Format, which turns a boxed member back into a string. In every class the two switches map the
 * same pairs in opposite directions. Any input outside the listed pairs throws
 * GraphQLClientException with the rejected value in its message; this includes null, a value of a
 * different enum and an undefined numeric cast. No class holds state beyond TypeName.
 */
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Member names differ from the wire strings only in letter case: for example, "releaseDate"
    /// parses to Releasedate, and Releasedate formats back to "releaseDate". Each pair is spelled
    /// out by hand in both switches, so a new member needs an arm in Parse and another in Format.
    /// </summary>
    public class ProductSearchOrderByFieldSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, ProductSearchOrderByField>
    {
        /// <summary>
        /// TypeName is the class's only state. It is set once, and neither Parse nor Format reads
        /// it.
        /// </summary>
        public string TypeName { get; } = "ProductSearchOrderByField";

        /// <summary>
        /// Matching is exact and case-sensitive. "Rating", "RATING", " rating" and null all fall to
        /// the discard arm and throw GraphQLClientException naming the rejected string.
        /// </summary>
        public ProductSearchOrderByField Parse(string serializedValue) =>
            serializedValue switch
            {
                "downloads" => ProductSearchOrderByField.Downloads,
                "rating" => ProductSearchOrderByField.Rating,
                "releaseDate" => ProductSearchOrderByField.Releasedate,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum ProductSearchOrderByField")
            };

        /// <summary>
        /// Takes object, as IInputValueFormatter requires. Because of the type pattern plus guard,
        /// a value of another type, null, or an undefined cast such as
        /// (ProductSearchOrderByField)99 reaches the discard arm and throws.
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               ProductSearchOrderByField v when v == ProductSearchOrderByField.Downloads => "downloads",
               ProductSearchOrderByField v when v == ProductSearchOrderByField.Rating => "rating",
               ProductSearchOrderByField v when v == ProductSearchOrderByField.Releasedate => "releaseDate",
               _ => throw new GraphQLClientException(
                    $"Enum ProductSearchOrderByField value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps a single string, "success", to a single member; any other string or value throws in
    /// both directions.
    /// </summary>
    public class HelpStatusSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, HelpStatus>
    {
        public string TypeName { get; } = "HelpStatus";

        /// <summary>
        /// Returns HelpStatus.Success only for exactly "success"; "Success" or "SUCCESS" throws.
        /// </summary>
        public HelpStatus Parse(string serializedValue) =>
            serializedValue switch
            {
                "success" => HelpStatus.Success,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum HelpStatus")
            };

        /// <summary>
        /// Any HelpStatus value without an arm here throws instead of producing a string.
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               HelpStatus v when v == HelpStatus.Success => "success",
               _ => throw new GraphQLClientException(
                    $"Enum HelpStatus value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps "dislike" and "like" to the two mapped ProductRating members and back; the strings and
    /// member names differ only in the case of the first letter.
    /// </summary>
    public class ProductRatingSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, ProductRating>
    {
        public string TypeName { get; } = "ProductRating";

        public ProductRating Parse(string serializedValue) =>
            serializedValue switch
            {
                "dislike" => ProductRating.Dislike,
                "like" => ProductRating.Like,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum ProductRating")
            };

        /// <summary>
        /// The discard arm also catches null, so formatting a missing rating throws instead of
        /// producing a null string.
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               ProductRating v when v == ProductRating.Dislike => "dislike",
               ProductRating v when v == ProductRating.Like => "like",
               _ => throw new GraphQLClientException(
                    $"Enum ProductRating value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Three strings map to three members. "usageBased" becomes Usagebased, the only pair here
    /// where case differs beyond the first letter.
    /// </summary>
    public class LicenseTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, LicenseType>
    {
        public string TypeName { get; } = "LicenseType";

        /// <summary>
        /// Parse("usageBased") returns Usagebased, while Parse("usagebased") throws, because
        /// matching is case-sensitive.
        /// </summary>
        public LicenseType Parse(string serializedValue) =>
            serializedValue switch
            {
                "purchase" => LicenseType.Purchase,
                "subscription" => LicenseType.Subscription,
                "usageBased" => LicenseType.Usagebased,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum LicenseType")
            };

        /// <summary>
        /// Accepts only a boxed LicenseType. A CustomerLicenseType.Purchase fails the type pattern
        /// and throws, even though its string would also be "purchase".
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               LicenseType v when v == LicenseType.Purchase => "purchase",
               LicenseType v when v == LicenseType.Subscription => "subscription",
               LicenseType v when v == LicenseType.Usagebased => "usageBased",
               _ => throw new GraphQLClientException(
                    $"Enum LicenseType value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps "exclusive" and "inclusive" both ways; any other string or value throws
    /// GraphQLClientException with that value in the message.
    /// </summary>
    public class TaxBehaviourSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, TaxBehaviour>
    {
        public string TypeName { get; } = "TaxBehaviour";

        /// <summary>
        /// Parse("inclusive") returns Inclusive; any string outside these two throws.
        /// </summary>
        public TaxBehaviour Parse(string serializedValue) =>
            serializedValue switch
            {
                "exclusive" => TaxBehaviour.Exclusive,
                "inclusive" => TaxBehaviour.Inclusive,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum TaxBehaviour")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               TaxBehaviour v when v == TaxBehaviour.Exclusive => "exclusive",
               TaxBehaviour v when v == TaxBehaviour.Inclusive => "inclusive",
               _ => throw new GraphQLClientException(
                    $"Enum TaxBehaviour value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// The largest mapping here, with twelve pairs each way. Snake_case strings such as
    /// "amusement_tax" and "sales_tax" map to the members AmusementTax and SalesTax, while short
    /// codes like "gst" become Gst.
    /// </summary>
    public class TaxTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, TaxType>
    {
        public string TypeName { get; } = "TaxType";

        /// <summary>
        /// Each arm is a distinct constant, so the order of the arms has no effect. A string not in
        /// the list, such as "GST" in upper case, throws.
        /// </summary>
        public TaxType Parse(string serializedValue) =>
            serializedValue switch
            {
                "amusement_tax" => TaxType.AmusementTax,
                "communications_tax" => TaxType.CommunicationsTax,
                "gst" => TaxType.Gst,
                "hst" => TaxType.Hst,
                "igst" => TaxType.Igst,
                "jct" => TaxType.Jct,
                "lease_tax" => TaxType.LeaseTax,
                "pst" => TaxType.Pst,
                "qst" => TaxType.Qst,
                "rst" => TaxType.Rst,
                "sales_tax" => TaxType.SalesTax,
                "vat" => TaxType.Vat,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum TaxType")
            };

        /// <summary>
        /// Is the inverse of Parse: for each member, Format followed by Parse returns the same
        /// member. For example, TaxType.LeaseTax gives "lease_tax", which parses back to LeaseTax.
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               TaxType v when v == TaxType.AmusementTax => "amusement_tax",
               TaxType v when v == TaxType.CommunicationsTax => "communications_tax",
               TaxType v when v == TaxType.Gst => "gst",
               TaxType v when v == TaxType.Hst => "hst",
               TaxType v when v == TaxType.Igst => "igst",
               TaxType v when v == TaxType.Jct => "jct",
               TaxType v when v == TaxType.LeaseTax => "lease_tax",
               TaxType v when v == TaxType.Pst => "pst",
               TaxType v when v == TaxType.Qst => "qst",
               TaxType v when v == TaxType.Rst => "rst",
               TaxType v when v == TaxType.SalesTax => "sales_tax",
               TaxType v when v == TaxType.Vat => "vat",
               _ => throw new GraphQLClientException(
                    $"Enum TaxType value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// "defaultCard" maps to Defaultcard and "other" maps to Other. The lower-case c in the member
    /// name is matched by the explicit arms, not derived from the string.
    /// </summary>
    public class PaymentMethodSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, PaymentMethod>
    {
        public string TypeName { get; } = "PaymentMethod";

        public PaymentMethod Parse(string serializedValue) =>
            serializedValue switch
            {
                "defaultCard" => PaymentMethod.Defaultcard,
                "other" => PaymentMethod.Other,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum PaymentMethod")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               PaymentMethod v when v == PaymentMethod.Defaultcard => "defaultCard",
               PaymentMethod v when v == PaymentMethod.Other => "other",
               _ => throw new GraphQLClientException(
                    $"Enum PaymentMethod value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Six statuses map one-to-one in both directions. Parse("trial") gives OrderStatus.Trial,
    /// which is a different type from CustomerLicenseType.Trial below, so this serializer's Format
    /// rejects the latter.
    /// </summary>
    public class OrderStatusSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, OrderStatus>
    {
        public string TypeName { get; } = "OrderStatus";

        /// <summary>
        /// The arms are in alphabetical order, but that order has no effect because each string
        /// constant is distinct.
        /// </summary>
        public OrderStatus Parse(string serializedValue) =>
            serializedValue switch
            {
                "archived" => OrderStatus.Archived,
                "completed" => OrderStatus.Completed,
                "failed" => OrderStatus.Failed,
                "pending" => OrderStatus.Pending,
                "refunded" => OrderStatus.Refunded,
                "trial" => OrderStatus.Trial,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum OrderStatus")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               OrderStatus v when v == OrderStatus.Archived => "archived",
               OrderStatus v when v == OrderStatus.Completed => "completed",
               OrderStatus v when v == OrderStatus.Failed => "failed",
               OrderStatus v when v == OrderStatus.Pending => "pending",
               OrderStatus v when v == OrderStatus.Refunded => "refunded",
               OrderStatus v when v == OrderStatus.Trial => "trial",
               _ => throw new GraphQLClientException(
                    $"Enum OrderStatus value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Like HelpStatusSerializer, this maps only "success". The two enums are separate types, so
    /// this Format throws on a HelpStatus.Success value.
    /// </summary>
    public class CheckoutResultStatusSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, CheckoutResultStatus>
    {
        public string TypeName { get; } = "CheckoutResultStatus";

        /// <summary>
        /// The only accepted input is "success"; any other string throws.
        /// </summary>
        public CheckoutResultStatus Parse(string serializedValue) =>
            serializedValue switch
            {
                "success" => CheckoutResultStatus.Success,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum CheckoutResultStatus")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               CheckoutResultStatus v when v == CheckoutResultStatus.Success => "success",
               _ => throw new GraphQLClientException(
                    $"Enum CheckoutResultStatus value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps "createdDate" and "updatedDate" to Createddate and Updateddate and back; any other
    /// field name throws.
    /// </summary>
    public class ProductReviewSearchOrderByFieldSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, ProductReviewSearchOrderByField>
    {
        public string TypeName { get; } = "ProductReviewSearchOrderByField";

        /// <summary>
        /// Parse("createdDate") returns Createddate; snake_case or all-upper-case spellings are not
        /// accepted.
        /// </summary>
        public ProductReviewSearchOrderByField Parse(string serializedValue) =>
            serializedValue switch
            {
                "createdDate" => ProductReviewSearchOrderByField.Createddate,
                "updatedDate" => ProductReviewSearchOrderByField.Updateddate,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum ProductReviewSearchOrderByField")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               ProductReviewSearchOrderByField v when v == ProductReviewSearchOrderByField.Createddate => "createdDate",
               ProductReviewSearchOrderByField v when v == ProductReviewSearchOrderByField.Updateddate => "updatedDate",
               _ => throw new GraphQLClientException(
                    $"Enum ProductReviewSearchOrderByField value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Shares "purchase", "subscription" and "usageBased" with LicenseTypeSerializer and adds
    /// "trial". Parse("trial") succeeds here but throws in LicenseTypeSerializer, so values of the
    /// two enums are not interchangeable.
    /// </summary>
    public class CustomerLicenseTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, CustomerLicenseType>
    {
        public string TypeName { get; } = "CustomerLicenseType";

        public CustomerLicenseType Parse(string serializedValue) =>
            serializedValue switch
            {
                "purchase" => CustomerLicenseType.Purchase,
                "subscription" => CustomerLicenseType.Subscription,
                "trial" => CustomerLicenseType.Trial,
                "usageBased" => CustomerLicenseType.Usagebased,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum CustomerLicenseType")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               CustomerLicenseType v when v == CustomerLicenseType.Purchase => "purchase",
               CustomerLicenseType v when v == CustomerLicenseType.Subscription => "subscription",
               CustomerLicenseType v when v == CustomerLicenseType.Trial => "trial",
               CustomerLicenseType v when v == CustomerLicenseType.Usagebased => "usageBased",
               _ => throw new GraphQLClientException(
                    $"Enum CustomerLicenseType value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps the three strings "active", "cancelled" and "expired" to the members of the same name.
    /// </summary>
    public class CustomerLicenseStatusSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, CustomerLicenseStatus>
    {
        public string TypeName { get; } = "CustomerLicenseStatus";

        /// <summary>
        /// A spelling such as "canceled", with one l, matches no arm and throws.
        /// </summary>
        public CustomerLicenseStatus Parse(string serializedValue) =>
            serializedValue switch
            {
                "active" => CustomerLicenseStatus.Active,
                "cancelled" => CustomerLicenseStatus.Cancelled,
                "expired" => CustomerLicenseStatus.Expired,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum CustomerLicenseStatus")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               CustomerLicenseStatus v when v == CustomerLicenseStatus.Active => "active",
               CustomerLicenseStatus v when v == CustomerLicenseStatus.Cancelled => "cancelled",
               CustomerLicenseStatus v when v == CustomerLicenseStatus.Expired => "expired",
               _ => throw new GraphQLClientException(
                    $"Enum CustomerLicenseStatus value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps "automatic" and "manual" both ways; anything else, null included, throws.
    /// </summary>
    public class RefundTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, RefundType>
    {
        public string TypeName { get; } = "RefundType";

        public RefundType Parse(string serializedValue) =>
            serializedValue switch
            {
                "automatic" => RefundType.Automatic,
                "manual" => RefundType.Manual,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum RefundType")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               RefundType v when v == RefundType.Automatic => "automatic",
               RefundType v when v == RefundType.Manual => "manual",
               _ => throw new GraphQLClientException(
                    $"Enum RefundType value '{runtimeValue}' can't be converted to string")
           };
    }

    /// <summary>
    /// Maps only "success", following the same single-member pattern as the other result-status
    /// serializers above.
    /// </summary>
    public class RefundResultStatusSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, RefundResultStatus>
    {
        public string TypeName { get; } = "RefundResultStatus";

        public RefundResultStatus Parse(string serializedValue) =>
            serializedValue switch
            {
                "success" => RefundResultStatus.Success,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum RefundResultStatus")
            };

        /// <summary>
        /// A boxed RefundResultStatus.Success gives "success"; any other input, including a
        /// CheckoutResultStatus.Success, throws.
        /// </summary>
        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               RefundResultStatus v when v == RefundResultStatus.Success => "success",
               _ => throw new GraphQLClientException(
                    $"Enum RefundResultStatus value '{runtimeValue}' can't be converted to string")
           };
    }
}
