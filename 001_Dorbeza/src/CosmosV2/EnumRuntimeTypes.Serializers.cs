using System.CodeDom.Compiler;
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AuthTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, AuthType>
    {
        public string TypeName { get; } = "AuthType";

        public AuthType Parse(string serializedValue) =>
            serializedValue switch
            {
                "email" => AuthType.Email,
                "google" => AuthType.Google,
                "none" => AuthType.None,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum AuthType")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               AuthType v when v == AuthType.Email => "email",
               AuthType v when v == AuthType.Google => "google",
               AuthType v when v == AuthType.None => "none",
               _ => throw new GraphQLClientException(
                    $"Enum AuthType value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class NativeAppEventTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, NativeAppEventType>
    {
        public string TypeName { get; } = "NativeAppEventType";

        public NativeAppEventType Parse(string serializedValue) =>
            serializedValue switch
            {
                "APP_BACKGROUND_SWITCH" => NativeAppEventType.AppBackgroundSwitch,
                "APP_CLOSE" => NativeAppEventType.AppClose,
                "APP_FOREGROUND_SWITCH" => NativeAppEventType.AppForegroundSwitch,
                "APP_INSTALL_SUCCESS" => NativeAppEventType.AppInstallSuccess,
                "APP_OPEN" => NativeAppEventType.AppOpen,
                "APP_SETTINGS_CHANGE" => NativeAppEventType.AppSettingsChange,
                "BUTTON_CLICK" => NativeAppEventType.ButtonClick,
                "FIRST_SESSION" => NativeAppEventType.FirstSession,
                "PAGE_VIEW" => NativeAppEventType.PageView,
                "PRODUCT_DOWNLOAD_ACTION" => NativeAppEventType.ProductDownloadAction,
                "PRODUCT_INSTALL_FAILURE" => NativeAppEventType.ProductInstallFailure,
                "PRODUCT_INSTALL_SUCCESS" => NativeAppEventType.ProductInstallSuccess,
                "PURCHASE_SUCCESSFUL" => NativeAppEventType.PurchaseSuccessful,
                "SEARCH_CLICK" => NativeAppEventType.SearchClick,
                "SESSION_START" => NativeAppEventType.SessionStart,
                "SIGN_IN_SUCCESS" => NativeAppEventType.SignInSuccess,
                "SIGN_OUT_SUCCESS" => NativeAppEventType.SignOutSuccess,
                "SIGN_UP_SUCCESS" => NativeAppEventType.SignUpSuccess,
                "TRIAL_SUCCESSFUL" => NativeAppEventType.TrialSuccessful,
                "UTM_UPDATE" => NativeAppEventType.UtmUpdate,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum NativeAppEventType")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               NativeAppEventType v when v == NativeAppEventType.AppBackgroundSwitch => "APP_BACKGROUND_SWITCH",
               NativeAppEventType v when v == NativeAppEventType.AppClose => "APP_CLOSE",
               NativeAppEventType v when v == NativeAppEventType.AppForegroundSwitch => "APP_FOREGROUND_SWITCH",
               NativeAppEventType v when v == NativeAppEventType.AppInstallSuccess => "APP_INSTALL_SUCCESS",
               NativeAppEventType v when v == NativeAppEventType.AppOpen => "APP_OPEN",
               NativeAppEventType v when v == NativeAppEventType.AppSettingsChange => "APP_SETTINGS_CHANGE",
               NativeAppEventType v when v == NativeAppEventType.ButtonClick => "BUTTON_CLICK",
               NativeAppEventType v when v == NativeAppEventType.FirstSession => "FIRST_SESSION",
               NativeAppEventType v when v == NativeAppEventType.PageView => "PAGE_VIEW",
               NativeAppEventType v when v == NativeAppEventType.ProductDownloadAction => "PRODUCT_DOWNLOAD_ACTION",
               NativeAppEventType v when v == NativeAppEventType.ProductInstallFailure => "PRODUCT_INSTALL_FAILURE",
               NativeAppEventType v when v == NativeAppEventType.ProductInstallSuccess => "PRODUCT_INSTALL_SUCCESS",
               NativeAppEventType v when v == NativeAppEventType.PurchaseSuccessful => "PURCHASE_SUCCESSFUL",
               NativeAppEventType v when v == NativeAppEventType.SearchClick => "SEARCH_CLICK",
               NativeAppEventType v when v == NativeAppEventType.SessionStart => "SESSION_START",
               NativeAppEventType v when v == NativeAppEventType.SignInSuccess => "SIGN_IN_SUCCESS",
               NativeAppEventType v when v == NativeAppEventType.SignOutSuccess => "SIGN_OUT_SUCCESS",
               NativeAppEventType v when v == NativeAppEventType.SignUpSuccess => "SIGN_UP_SUCCESS",
               NativeAppEventType v when v == NativeAppEventType.TrialSuccessful => "TRIAL_SUCCESSFUL",
               NativeAppEventType v when v == NativeAppEventType.UtmUpdate => "UTM_UPDATE",
               _ => throw new GraphQLClientException(
                    $"Enum NativeAppEventType value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PageSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, Page>
    {
        public string TypeName { get; } = "Page";

        public Page Parse(string serializedValue) =>
            serializedValue switch
            {
                "AccountBilling" => Page.Accountbilling,
                "AccountDevices" => Page.Accountdevices,
                "AccountSettings" => Page.Accountsettings,
                "Apps" => Page.Apps,
                "CancelSubscription" => Page.Cancelsubscription,
                "CommunitySpaces" => Page.Communityspaces,
                "Courses" => Page.Courses,
                "CustomerSupport" => Page.Customersupport,
                "DetailView" => Page.Detailview,
                "DiveIn" => Page.Divein,
                "Featured" => Page.Featured,
                "Home" => Page.Home,
                "Learn" => Page.Learn,
                "LearnArticle" => Page.Learnarticle,
                "Library" => Page.Library,
                "LoopsAndAudio" => Page.Loopsandaudio,
                "ValvaRen" => Page.Valvaren,
                "Notifications" => Page.Notifications,
                "Plugins" => Page.Plugins,
                "Product" => Page.Product,
                "ProductReviews" => Page.Productreviews,
                "Purchase" => Page.Purchase,
                "ReportContent" => Page.Reportcontent,
                "ReportProblem" => Page.Reportproblem,
                "RequestRefund" => Page.Requestrefund,
                "SearchMain" => Page.Searchmain,
                "SearchNoResults" => Page.Searchnoresults,
                "Settings" => Page.Settings,
                "SignInToContinue" => Page.Signintocontinue,
                "Signin" => Page.Signin,
                "StartTrial" => Page.Starttrial,
                "SubmitReview" => Page.Submitreview,
                "Subscribe" => Page.Subscribe,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum Page")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               Page v when v == Page.Accountbilling => "AccountBilling",
               Page v when v == Page.Accountdevices => "AccountDevices",
               Page v when v == Page.Accountsettings => "AccountSettings",
               Page v when v == Page.Apps => "Apps",
               Page v when v == Page.Cancelsubscription => "CancelSubscription",
               Page v when v == Page.Communityspaces => "CommunitySpaces",
               Page v when v == Page.Courses => "Courses",
               Page v when v == Page.Customersupport => "CustomerSupport",
               Page v when v == Page.Detailview => "DetailView",
               Page v when v == Page.Divein => "DiveIn",
               Page v when v == Page.Featured => "Featured",
               Page v when v == Page.Home => "Home",
               Page v when v == Page.Learn => "Learn",
               Page v when v == Page.Learnarticle => "LearnArticle",
               Page v when v == Page.Library => "Library",
               Page v when v == Page.Loopsandaudio => "LoopsAndAudio",
               Page v when v == Page.Valvaren => "ValvaRen",
               Page v when v == Page.Notifications => "Notifications",
               Page v when v == Page.Plugins => "Plugins",
               Page v when v == Page.Product => "Product",
               Page v when v == Page.Productreviews => "ProductReviews",
               Page v when v == Page.Purchase => "Purchase",
               Page v when v == Page.Reportcontent => "ReportContent",
               Page v when v == Page.Reportproblem => "ReportProblem",
               Page v when v == Page.Requestrefund => "RequestRefund",
               Page v when v == Page.Searchmain => "SearchMain",
               Page v when v == Page.Searchnoresults => "SearchNoResults",
               Page v when v == Page.Settings => "Settings",
               Page v when v == Page.Signintocontinue => "SignInToContinue",
               Page v when v == Page.Signin => "Signin",
               Page v when v == Page.Starttrial => "StartTrial",
               Page v when v == Page.Submitreview => "SubmitReview",
               Page v when v == Page.Subscribe => "Subscribe",
               _ => throw new GraphQLClientException(
                    $"Enum Page value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class EventSourceSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, EventSource>
    {
        public string TypeName { get; } = "EventSource";

        public EventSource Parse(string serializedValue) =>
            serializedValue switch
            {
                "MH_LINUX" => EventSource.MhLinux,
                "MH_MAC" => EventSource.MhMac,
                "MH_WEB" => EventSource.MhWeb,
                "MH_WINDOWS" => EventSource.MhWindows,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum EventSource")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               EventSource v when v == EventSource.MhLinux => "MH_LINUX",
               EventSource v when v == EventSource.MhMac => "MH_MAC",
               EventSource v when v == EventSource.MhWeb => "MH_WEB",
               EventSource v when v == EventSource.MhWindows => "MH_WINDOWS",
               _ => throw new GraphQLClientException(
                    $"Enum EventSource value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class BannerTypeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, BannerType>
    {
        public string TypeName { get; } = "BannerType";

        public BannerType Parse(string serializedValue) =>
            serializedValue switch
            {
                "ALERT" => BannerType.Alert,
                "PROMO" => BannerType.Promo,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum BannerType")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               BannerType v when v == BannerType.Alert => "ALERT",
               BannerType v when v == BannerType.Promo => "PROMO",
               _ => throw new GraphQLClientException(
                    $"Enum BannerType value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class BannerPositionSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, BannerPosition>
    {
        public string TypeName { get; } = "BannerPosition";

        public BannerPosition Parse(string serializedValue) =>
            serializedValue switch
            {
                "BOTTOM" => BannerPosition.Bottom,
                "FLOATING" => BannerPosition.Floating,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum BannerPosition")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               BannerPosition v when v == BannerPosition.Bottom => "BOTTOM",
               BannerPosition v when v == BannerPosition.Floating => "FLOATING",
               _ => throw new GraphQLClientException(
                    $"Enum BannerPosition value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MusicalKeyModeSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, MusicalKeyMode>
    {
        public string TypeName { get; } = "MusicalKeyMode";

        public MusicalKeyMode Parse(string serializedValue) =>
            serializedValue switch
            {
                "major" => MusicalKeyMode.Major,
                "minor" => MusicalKeyMode.Minor,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum MusicalKeyMode")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               MusicalKeyMode v when v == MusicalKeyMode.Major => "major",
               MusicalKeyMode v when v == MusicalKeyMode.Minor => "minor",
               _ => throw new GraphQLClientException(
                    $"Enum MusicalKeyMode value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MusicalKeyRootSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, MusicalKeyRoot>
    {
        public string TypeName { get; } = "MusicalKeyRoot";

        public MusicalKeyRoot Parse(string serializedValue) =>
            serializedValue switch
            {
                "A" => MusicalKeyRoot.A,
                "As" => MusicalKeyRoot.As,
                "B" => MusicalKeyRoot.B,
                "C" => MusicalKeyRoot.C,
                "Cs" => MusicalKeyRoot.Cs,
                "D" => MusicalKeyRoot.D,
                "Ds" => MusicalKeyRoot.Ds,
                "E" => MusicalKeyRoot.E,
                "F" => MusicalKeyRoot.F,
                "Fs" => MusicalKeyRoot.Fs,
                "G" => MusicalKeyRoot.G,
                "Gs" => MusicalKeyRoot.Gs,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum MusicalKeyRoot")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               MusicalKeyRoot v when v == MusicalKeyRoot.A => "A",
               MusicalKeyRoot v when v == MusicalKeyRoot.As => "As",
               MusicalKeyRoot v when v == MusicalKeyRoot.B => "B",
               MusicalKeyRoot v when v == MusicalKeyRoot.C => "C",
               MusicalKeyRoot v when v == MusicalKeyRoot.Cs => "Cs",
               MusicalKeyRoot v when v == MusicalKeyRoot.D => "D",
               MusicalKeyRoot v when v == MusicalKeyRoot.Ds => "Ds",
               MusicalKeyRoot v when v == MusicalKeyRoot.E => "E",
               MusicalKeyRoot v when v == MusicalKeyRoot.F => "F",
               MusicalKeyRoot v when v == MusicalKeyRoot.Fs => "Fs",
               MusicalKeyRoot v when v == MusicalKeyRoot.G => "G",
               MusicalKeyRoot v when v == MusicalKeyRoot.Gs => "Gs",
               _ => throw new GraphQLClientException(
                    $"Enum MusicalKeyRoot value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OrderDirectionSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, OrderDirection>
    {
        public string TypeName { get; } = "OrderDirection";

        public OrderDirection Parse(string serializedValue) =>
            serializedValue switch
            {
                "asc" => OrderDirection.Asc,
                "desc" => OrderDirection.Desc,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum OrderDirection")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               OrderDirection v when v == OrderDirection.Asc => "asc",
               OrderDirection v when v == OrderDirection.Desc => "desc",
               _ => throw new GraphQLClientException(
                    $"Enum OrderDirection value '{runtimeValue}' can't be converted to string")
           };
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ElementSearchOrderByFieldSerializer
        : IInputValueFormatter
        , ISerializer
        , ILeafValueParser<string, ElementSearchOrderByField>
    {
        public string TypeName { get; } = "ElementSearchOrderByField";

        public ElementSearchOrderByField Parse(string serializedValue) =>
            serializedValue switch
            {
                "title" => ElementSearchOrderByField.Title,
                _ => throw new GraphQLClientException(
                    $"String value '{serializedValue}' can't be converted to enum ElementSearchOrderByField")
            };

        public object Format(object runtimeValue) =>
           runtimeValue switch
           {
               ElementSearchOrderByField v when v == ElementSearchOrderByField.Title => "title",
               _ => throw new GraphQLClientException(
                    $"Enum ElementSearchOrderByField value '{runtimeValue}' can't be converted to string")
           };
    }

}
