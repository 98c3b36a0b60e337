/*
 * Declares client types for a GraphQL API built on StrawberryShake: an input type that describes a
 * web event, a serializer that turns the WebEventType enum into wire strings and back, and three
 * query documents that each carry fixed bytes and a hash. The input type pairs each event field
 * with an IsXSet flag from IWebEventInputInfo, but every one of its members throws
 * NotSupportedException when invoked. The serializer holds no state beyond its type name. Its
 * Parse and Format are inverse lookups over the same sixteen pairs, and both throw
 * GraphQLClientException for anything outside them. Each document type has a private constructor
 * and a static Instance, so callers share one object per query and read its Body, Hash or ToString
 * text from it.
 */
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Runtime.CompilerServices;
using global::StrawberryShake;
using global::StrawberryShake.Serialization;
using global::Dorbeza.CosmosV2.State;
using global::Dorbeza.CosmosV2;
using gc = global::System.Collections.Generic;

#nullable enable

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Input shape for a web event: each field is a read-only property paired with an IsXSet flag,
    /// and the flags are reachable only through IWebEventInputInfo because they are implemented
    /// explicitly. No member returns a value: Equals and every getter raise NotSupportedException
    /// with the same message. The class can be named, typed and passed around, but reading any
    /// field fails at run time. No setters or fields are declared, so an instance carries no field
    /// values of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class WebEventInput
        : global::Dorbeza.CosmosV2.State.IWebEventInputInfo
        , global::System.IEquatable<global::Dorbeza.CosmosV2.WebEventInput?>
    {
        /// <summary>
        /// Throws instead of comparing, for null, for another instance and for the same reference
        /// alike. NoInlining keeps this method as its own stack frame, so the exception's stack
        /// trace names Equals rather than the caller. Because the method is virtual, a derived type
        /// can override it. Code that compares these objects through IEquatable gets the exception
        /// from this body.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool Equals(global::Dorbeza.CosmosV2.WebEventInput? other) => throw new global::System.NotSupportedException("Linked away");

        /// <summary>
        /// Nullable enum, so the getter's declared type allows an absent value. Like every getter
        /// in this class, it is marked NoInlining, so a failure points at this property rather than
        /// at the code that read it.
        /// </summary>
        public global::Dorbeza.CosmosV2.AuthType? Auth
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// Explicit interface implementation: visible only when the object is typed as
        /// IWebEventInputInfo, not on a WebEventInput variable. Each IsXSet flag below follows the
        /// same pattern and is named after the property just before it.
        /// </summary>
        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsAuthSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Browser
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsBrowserSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Browser_version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsBrowser_versionSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Connection
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsConnectionSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Country
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsCountrySet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Datetime_client
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsDatetime_clientSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// Non-nullable int, unlike Platform and Session_number, which are int?. A default zero and
        /// a supplied zero would look the same through this getter alone, with only
        /// IsDatetime_client_offsetSet to tell them apart.
        /// </summary>
        public int Datetime_client_offset
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsDatetime_client_offsetSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Device_manufacturer
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsDevice_manufacturerSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// Non-nullable WebEventType. Its wire strings come from WebEventTypeSerializer below, so a
        /// new enum member needs an entry in both Parse and Format, or Format throws for it.
        /// </summary>
        public global::Dorbeza.CosmosV2.WebEventType Event
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsEventSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Funnel_source
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsFunnel_sourceSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Item
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsItemSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Item_id
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsItem_idSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Item_name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsItem_nameSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Lang
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsLangSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Os
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsOsSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Os_version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsOs_versionSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// A list of ParamsInput in which the list reference itself may be null. IReadOnlyList
        /// exposes no add or remove through this property.
        /// </summary>
        public IReadOnlyList<global::Dorbeza.CosmosV2.ParamsInput>? Params
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsParamsSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public int? Platform
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsPlatformSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// Previous_screen and Screen share the Page type, and both are nullable.
        /// </summary>
        public global::Dorbeza.CosmosV2.Page? Previous_screen
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsPrevious_screenSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Referrer
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsReferrerSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public global::Dorbeza.CosmosV2.Page? Screen
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsScreenSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Session_id
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsSession_idSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public int? Session_number
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsSession_numberSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        /// <summary>
        /// Non-nullable like Event and Datetime_client_offset, so this field has no null state,
        /// unlike the reference-typed and int? fields.
        /// </summary>
        public global::Dorbeza.CosmosV2.EventSource Source
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsSourceSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Unified_id
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUnified_idSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Url
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUrlSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? User_agent
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUser_agentSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Utm_campaign
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUtm_campaignSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Utm_content
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUtm_contentSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Utm_medium
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUtm_mediumSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Utm_source
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUtm_sourceSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Utm_term
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsUtm_termSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        public string? Value
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

        bool global::Dorbeza.CosmosV2.State.IWebEventInputInfo.IsValueSet
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => throw new global::System.NotSupportedException("Linked away");
        }

    }
}

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Converts WebEventType between enum values and the upper-case, underscore-separated strings
    /// used on the wire. Format serves outgoing values (IInputValueFormatter) and Parse serves
    /// incoming strings (ILeafValueParser). Since TypeName is its only state and is read-only, one
    /// instance can serve any number of calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class WebEventTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.WebEventType>
    {
        /// <summary>
        /// The name this serializer reports. It is the same enum name that appears in both error
        /// messages below.
        /// </summary>
        public string TypeName { get; } = "WebEventType";

        /// <summary>
        /// Exact, case-sensitive match against sixteen literals. For example, "PAGE_VIEW_15S"
        /// yields PageView15s, while "page_view" or "PAGE_VIEW " with a trailing space falls
        /// through to the discard arm and throws. A null argument also matches no literal, so it
        /// lands in that arm too, and the interpolated message then shows empty quotes.
        /// </summary>
        public global::Dorbeza.CosmosV2.WebEventType Parse(string serializedValue)
        {
            // The literals are all distinct, so the order of the arms does not change the result.
            // The discard arm must stay last, because it matches every input and any arm after it
            // would never be reached.
            return serializedValue switch
            {
                "APP_INSTALL_CLICK" => global::Dorbeza.CosmosV2.WebEventType.AppInstallClick,
                "APP_OPEN_CLICK" => global::Dorbeza.CosmosV2.WebEventType.AppOpenClick,
                "BUTTON_CLICK" => global::Dorbeza.CosmosV2.WebEventType.ButtonClick,
                "CLOSE_MODAL" => global::Dorbeza.CosmosV2.WebEventType.CloseModal,
                "FIRST_SESSION" => global::Dorbeza.CosmosV2.WebEventType.FirstSession,
                "OPEN_MODAL" => global::Dorbeza.CosmosV2.WebEventType.OpenModal,
                "PAGE_VIEW" => global::Dorbeza.CosmosV2.WebEventType.PageView,
                "PAGE_VIEW_15S" => global::Dorbeza.CosmosV2.WebEventType.PageView15s,
                "PURCHASE_SUCCESSFUL" => global::Dorbeza.CosmosV2.WebEventType.PurchaseSuccessful,
                "SEARCH_CLICK" => global::Dorbeza.CosmosV2.WebEventType.SearchClick,
                "SESSION_START" => global::Dorbeza.CosmosV2.WebEventType.SessionStart,
                "SIGNIN_SUCCESSFUL" => global::Dorbeza.CosmosV2.WebEventType.SigninSuccessful,
                "SIGNUP_SUCCESSFUL" => global::Dorbeza.CosmosV2.WebEventType.SignupSuccessful,
                "SIGN_OUT_SUCCESSFUL" => global::Dorbeza.CosmosV2.WebEventType.SignOutSuccessful,
                "TRIAL_SUCCESSFUL" => global::Dorbeza.CosmosV2.WebEventType.TrialSuccessful,
                "UTM_UPDATE" => global::Dorbeza.CosmosV2.WebEventType.UtmUpdate,
                _ => throw new StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum WebEventType"),
            };
        }

        /// <summary>
        /// Takes object, so the constant patterns below match only a boxed WebEventType. A boxed
        /// int with the same numeric value, a string or null matches none of them and throws. On
        /// success the result is one of the sixteen strings, returned typed as object.
        /// </summary>
        public object Format(object runtimeValue)
        {
            // Mirror of the Parse table: each pair here must equal its pair there, or a value
            // would not come back unchanged from Format followed by Parse. The strings cannot be
            // derived by one rule from the enum names. SigninSuccessful maps to SIGNIN_SUCCESSFUL,
            // but SignOutSuccessful maps to SIGN_OUT_SUCCESSFUL, and PageView15s maps to
            // PAGE_VIEW_15S. Edits must therefore be made by hand in both tables.
            return runtimeValue switch
            {
                global::Dorbeza.CosmosV2.WebEventType.AppInstallClick => "APP_INSTALL_CLICK",
                global::Dorbeza.CosmosV2.WebEventType.AppOpenClick => "APP_OPEN_CLICK",
                global::Dorbeza.CosmosV2.WebEventType.ButtonClick => "BUTTON_CLICK",
                global::Dorbeza.CosmosV2.WebEventType.CloseModal => "CLOSE_MODAL",
                global::Dorbeza.CosmosV2.WebEventType.FirstSession => "FIRST_SESSION",
                global::Dorbeza.CosmosV2.WebEventType.OpenModal => "OPEN_MODAL",
                global::Dorbeza.CosmosV2.WebEventType.PageView => "PAGE_VIEW",
                global::Dorbeza.CosmosV2.WebEventType.PageView15s => "PAGE_VIEW_15S",
                global::Dorbeza.CosmosV2.WebEventType.PurchaseSuccessful => "PURCHASE_SUCCESSFUL",
                global::Dorbeza.CosmosV2.WebEventType.SearchClick => "SEARCH_CLICK",
                global::Dorbeza.CosmosV2.WebEventType.SessionStart => "SESSION_START",
                global::Dorbeza.CosmosV2.WebEventType.SigninSuccessful => "SIGNIN_SUCCESSFUL",
                global::Dorbeza.CosmosV2.WebEventType.SignupSuccessful => "SIGNUP_SUCCESSFUL",
                global::Dorbeza.CosmosV2.WebEventType.SignOutSuccessful => "SIGN_OUT_SUCCESSFUL",
                global::Dorbeza.CosmosV2.WebEventType.TrialSuccessful => "TRIAL_SUCCESSFUL",
                global::Dorbeza.CosmosV2.WebEventType.UtmUpdate => "UTM_UPDATE",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum WebEventType value '{runtimeValue}' can't be converted to string"),
            };
        }
    }
}

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Holds one query as bytes plus a hash, meeting StrawberryShake's IDocument contract. Outside
    /// code can obtain the object only through Instance, because the constructor is private.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ElementsForPackQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The hash value is a fixed literal under an md5Hash label. Nothing here computes it from
        /// Body, so changing the bytes leaves this value as it is.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new("md5Hash", "e954fb23b39a71d6d83bba02940bbcdd");

        /// <summary>
        /// Private, so Instance is the only object of this type that ever exists.
        /// </summary>
        private ElementsForPackQueryDocument()
        {
        }

        /// <summary>
        /// Each read builds a fresh array and wraps it in a ReadOnlySpan. Callers cannot alter
        /// bytes that others see, but every access allocates. ToString decodes a fresh copy as
        /// UTF-8 on each call, so repeated ToString calls also allocate.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body
        {
            get
            {
                // ToString decodes these bytes as UTF-8, so any edit must keep them valid UTF-8
                // for that text to come out intact.
                return new byte[]
                {
                    113, 117, 101, 114, 121, 32, 69, 108, 101, 109, 101, 110, 116, 115, 70, 111, 114, 80, 97, 99, 107, 40, 36, 112, 97, 99, 107, 73, 100, 
                    58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 112, 97, 103, 105, 110, 103, 58, 32, 80, 97, 103, 105, 110, 103, 73, 110, 112, 117, 
                    116, 41, 32, 123, 32, 101, 108, 101, 109, 101, 110, 116, 115, 95, 115, 101, 97, 114, 99, 104, 40, 102, 105, 108, 116, 101, 114, 58, 32, 
                    123, 32, 112, 97, 99, 107, 73, 100, 58, 32, 36, 112, 97, 99, 107, 73, 100, 32, 125, 44, 32, 112, 97, 103, 105, 110, 103, 58, 32, 36, 112, 
                    97, 103, 105, 110, 103, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 116, 101, 109, 115, 32, 123, 32, 95, 95, 
                    116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 116, 105, 116, 108, 101, 32, 97, 117, 100, 105, 111, 70, 105, 108, 101, 82, 101, 102, 
                    114, 101, 115, 104, 85, 114, 108, 32, 125, 32, 116, 111, 116, 97, 108, 67, 111, 117, 110, 116, 32, 125, 32, 125
                };
            }
        }

        /// <inheritdoc />
        public override string ToString() =>
            global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Initialized once, when the type is first initialized, and returned on every read. With
        /// the private constructor, this makes the document a single object shared by all callers.
        /// </summary>
        public static ElementsForPackQueryDocument Instance { get; } = new ElementsForPackQueryDocument();
    }
}
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// A second query document built the same way as the one above. It has its own bytes and hash
    /// literal, and its single instance comes from Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ApplicationDownloadInfoQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// A fixed literal like the other document hashes, and a different value from them. Editing
        /// Body does not recompute it.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new("md5Hash", "a28d6256309eca97656123e8b7c5f424");

        /// <summary>
        /// Keeps construction inside the class, so the static Instance below is the sole object.
        /// </summary>
        private ApplicationDownloadInfoQueryDocument()
        {
        }

        /// <summary>
        /// A new array is allocated on every access, so two reads never share storage. Code that
        /// reads the body in a loop pays one allocation per read.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body
        {
            get
            {
                // The same UTF-8 constraint applies here as for the other bodies, because ToString
                // decodes these bytes with Encoding.UTF8.
                return new byte[]
                {
                    113, 117, 101, 114, 121, 32, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 68, 111, 119, 110, 108, 111, 97, 100, 73, 110, 102, 111, 
                    40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 
                    121, 115, 116, 101, 109, 33, 44, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 
                    99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 105, 100, 44, 32, 
                    112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 97, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 44, 32, 112, 114, 111, 100, 
                    117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 
                    32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 65, 112, 112, 108, 
                    105, 99, 97, 116, 105, 111, 110, 32, 123, 32, 97, 115, 115, 101, 116, 115, 40, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 95, 
                    116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 115, 115, 101, 116, 84, 121, 112, 101, 32, 112, 97, 99, 107, 97, 103, 101, 70, 105, 108, 101, 
                    82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 119, 105, 110, 80, 114, 111, 112, 115, 32, 
                    123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 105, 110, 83, 117, 112, 112, 111, 114, 116, 101, 100, 86, 101, 114, 115, 105, 
                    111, 110, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 118, 101, 114, 115, 105, 111, 110, 78, 97, 109, 101, 32, 118, 101, 
                    114, 115, 105, 111, 110, 78, 117, 109, 98, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 97, 106, 111, 114, 
                    32, 109, 105, 110, 111, 114, 32, 112, 97, 116, 99, 104, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125
                };
            }
        }

        /// <inheritdoc />
        public override string ToString() =>
            global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Built by the static initializer before first use, so every caller gets the same
        /// reference and never a null.
        /// </summary>
        public static ApplicationDownloadInfoQueryDocument Instance { get; } = new ApplicationDownloadInfoQueryDocument();
    }
}
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The third query document, following the same pattern: a private constructor, a static
    /// Instance, a literal hash and bytes rebuilt on each Body read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class LibraryDownloadInfoQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// This literal is independent of the Body bytes in this class, so a change to either one
        /// leaves the other untouched.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new("md5Hash", "b1421bf2203f7b75b00fda96ffdae292");

        /// <summary>
        /// Private, so outside code cannot create a second instance alongside Instance.
        /// </summary>
        private LibraryDownloadInfoQueryDocument()
        {
        }

        /// <summary>
        /// Returns a span over a newly built array. Holding the span keeps that array alive, and a
        /// later Body read returns a different array.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body
        {
            get
            {
                // ToString turns these bytes into text with UTF-8, so they must remain valid
                // UTF-8.
                return new byte[]
                {
                    113, 117, 101, 114, 121, 32, 76, 105, 98, 114, 97, 114, 121, 68, 111, 119, 110, 108, 111, 97, 100, 73, 110, 102, 111, 40, 36, 105, 100, 
                    58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 
                    111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 105, 
                    100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 108, 105, 98, 114, 97, 114, 121, 44, 32, 112, 114, 111, 100, 117, 
                    99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 95, 
                    95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 98, 114, 97, 114, 121, 
                    32, 123, 32, 108, 97, 116, 101, 115, 116, 86, 101, 114, 115, 105, 111, 110, 32, 105, 110, 115, 116, 114, 117, 109, 101, 110, 116, 115, 32, 123, 
                    32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 70, 105, 108, 101, 73, 110, 102, 111, 32, 
                    123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 108, 111, 
                    99, 97, 108, 80, 97, 116, 104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 115, 97, 109, 112, 108, 101, 115, 70, 
                    105, 108, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 82, 101, 102, 114, 101, 
                    115, 104, 85, 114, 108, 32, 108, 111, 99, 97, 108, 80, 97, 116, 104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 
                    125, 32, 125, 32, 125, 32, 125
                };
            }
        }

        /// <inheritdoc />
        public override string ToString() =>
            global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// The sole instance of this document, created once and then shared, because the private
        /// constructor allows no other.
        /// </summary>
        public static LibraryDownloadInfoQueryDocument Instance { get; } = new LibraryDownloadInfoQueryDocument();
    }
}
