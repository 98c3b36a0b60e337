/*
 * Holds values for GraphQL input objects on the client, one class per input type, recording for
 * each property both its value and whether it was ever assigned. Every setter stores the value and
 * raises a private flag, and the matching Is...Set member of the class's Info interface returns
 * that flag. That lets a formatter tell an omitted field from one set to null or to a default
 * value. Flags start false, nothing here ever resets them, and they are exposed only through
 * explicit interface implementations, so code must go through the Info interface to read them.
 * Nested inputs and lists are kept as the references passed in.
 */
using Dorbeza.CosmosV2.State;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Event record for a native app with identity, device, screen, campaign and experiment fields,
    /// each tracked with its own set flag so unassigned fields can be left out.
    /// </summary>
    public class NativeAppEventInput : INativeAppEventInputInfo
    {
        /// <summary>
        /// Non-nullable string fields such as this start as null because no constructor assigns
        /// them. Their flag stays false until the setter runs.
        /// </summary>
        private string _value_app_version;
        private bool _set_app_version;
        private AuthType? _value_auth;
        private bool _set_auth;
        private string _value_build_number;
        private bool _set_build_number;
        private string? _value_connection;
        private bool _set_connection;
        private string? _value_country;
        private bool _set_country;
        private string _value_datetime_client;
        private bool _set_datetime_client;
        /// <summary>
        /// Value-typed fields start at 0 or the enum default, so only the flag shows whether that
        /// value was assigned on purpose.
        /// </summary>
        private int _value_datetime_client_offset;
        private bool _set_datetime_client_offset;
        private string? _value_device_manufacturer;
        private bool _set_device_manufacturer;
        /// <summary>
        /// Before assignment Event reads as the enum's default value while IsEventSet stays false.
        /// </summary>
        private NativeAppEventType _value_event;
        private bool _set_event;
        /// <summary>
        /// The list reference is stored as given, not copied, so later changes to the caller's list
        /// show through here.
        /// </summary>
        private IReadOnlyList<RtExperimentInput?>? _value_experiments;
        private bool _set_experiments;
        private string? _value_funnel_source;
        private bool _set_funnel_source;
        private string? _value_item;
        private bool _set_item;
        private string? _value_item_id;
        private bool _set_item_id;
        private string? _value_item_name;
        private bool _set_item_name;
        private string? _value_lang;
        private bool _set_lang;
        private string _value_os;
        private bool _set_os;
        private string _value_os_version;
        private bool _set_os_version;
        /// <summary>
        /// Like experiments, the params list and its ParamsInput elements are held by reference,
        /// and each element carries its own flags.
        /// </summary>
        private IReadOnlyList<ParamsInput?>? _value_params;
        private bool _set_params;
        private int? _value_platform;
        private bool _set_platform;
        private Page? _value_previous_screen;
        private bool _set_previous_screen;
        private string? _value_referrer;
        private bool _set_referrer;
        private Page? _value_screen;
        private bool _set_screen;
        private string _value_session_id;
        private bool _set_session_id;
        private int? _value_session_number;
        private bool _set_session_number;
        private EventSource _value_source;
        private bool _set_source;
        private string _value_system_id;
        private bool _set_system_id;
        private string _value_unified_id;
        private bool _set_unified_id;
        private string? _value_url;
        private bool _set_url;
        private string? _value_utm_campaign;
        private bool _set_utm_campaign;
        private string? _value_utm_content;
        private bool _set_utm_content;
        private string? _value_utm_medium;
        private bool _set_utm_medium;
        private string? _value_utm_source;
        private bool _set_utm_source;
        private string? _value_utm_term;
        private bool _set_utm_term;
        private string? _value_value;
        private bool _set_value;

        public string App_version
        {
            get => _value_app_version;
            // Assigning marks the field as set even when the value is null. Assigning again
            // overwrites the value and leaves the flag true.
            set { _set_app_version = true; _value_app_version = value; }
        }

        /// <summary>
        /// Explicit interface member: visible only through INativeAppEventInputInfo, not on the
        /// class, which keeps the flags out of the object's public shape.
        /// </summary>
        bool INativeAppEventInputInfo.IsApp_versionSet => _set_app_version;

        public AuthType? Auth
        {
            get => _value_auth;
            // Auth is a nullable enum, so Auth = null is a flagged state distinct from never
            // assigning it.
            set { _set_auth = true; _value_auth = value; }
        }

        bool INativeAppEventInputInfo.IsAuthSet => _set_auth;

        public string Build_number
        {
            get => _value_build_number;
            set { _set_build_number = true; _value_build_number = value; }
        }

        bool INativeAppEventInputInfo.IsBuild_numberSet => _set_build_number;

        public string? Connection
        {
            get => _value_connection;
            set { _set_connection = true; _value_connection = value; }
        }

        bool INativeAppEventInputInfo.IsConnectionSet => _set_connection;

        public string? Country
        {
            get => _value_country;
            set { _set_country = true; _value_country = value; }
        }

        bool INativeAppEventInputInfo.IsCountrySet => _set_country;

        /// <summary>
        /// Client time is held as a string; this class does no parsing or format check.
        /// </summary>
        public string Datetime_client
        {
            get => _value_datetime_client;
            set { _set_datetime_client = true; _value_datetime_client = value; }
        }

        bool INativeAppEventInputInfo.IsDatetime_clientSet => _set_datetime_client;

        /// <summary>
        /// Example: Datetime_client_offset = 0 makes IsDatetime_client_offsetSet true, although the
        /// stored value equals the unassigned default.
        /// </summary>
        public int Datetime_client_offset
        {
            get => _value_datetime_client_offset;
            set { _set_datetime_client_offset = true; _value_datetime_client_offset = value; }
        }

        bool INativeAppEventInputInfo.IsDatetime_client_offsetSet => _set_datetime_client_offset;

        public string? Device_manufacturer
        {
            get => _value_device_manufacturer;
            set { _set_device_manufacturer = true; _value_device_manufacturer = value; }
        }

        bool INativeAppEventInputInfo.IsDevice_manufacturerSet => _set_device_manufacturer;

        public NativeAppEventType Event
        {
            get => _value_event;
            set { _set_event = true; _value_event = value; }
        }

        bool INativeAppEventInputInfo.IsEventSet => _set_event;

        /// <summary>
        /// Elements may be null, and each RtExperimentInput element keeps its own Id and Variation
        /// flags.
        /// </summary>
        public IReadOnlyList<RtExperimentInput?>? Experiments
        {
            get => _value_experiments;
            set { _set_experiments = true; _value_experiments = value; }
        }

        bool INativeAppEventInputInfo.IsExperimentsSet => _set_experiments;

        public string? Funnel_source
        {
            get => _value_funnel_source;
            set { _set_funnel_source = true; _value_funnel_source = value; }
        }

        bool INativeAppEventInputInfo.IsFunnel_sourceSet => _set_funnel_source;

        public string? Item
        {
            get => _value_item;
            set { _set_item = true; _value_item = value; }
        }

        bool INativeAppEventInputInfo.IsItemSet => _set_item;

        public string? Item_id
        {
            get => _value_item_id;
            set { _set_item_id = true; _value_item_id = value; }
        }

        bool INativeAppEventInputInfo.IsItem_idSet => _set_item_id;

        public string? Item_name
        {
            get => _value_item_name;
            set { _set_item_name = true; _value_item_name = value; }
        }

        bool INativeAppEventInputInfo.IsItem_nameSet => _set_item_name;

        public string? Lang
        {
            get => _value_lang;
            set { _set_lang = true; _value_lang = value; }
        }

        bool INativeAppEventInputInfo.IsLangSet => _set_lang;

        public string Os
        {
            get => _value_os;
            set { _set_os = true; _value_os = value; }
        }

        bool INativeAppEventInputInfo.IsOsSet => _set_os;

        public string Os_version
        {
            get => _value_os_version;
            set { _set_os_version = true; _value_os_version = value; }
        }

        bool INativeAppEventInputInfo.IsOs_versionSet => _set_os_version;

        public IReadOnlyList<ParamsInput?>? Params
        {
            get => _value_params;
            set { _set_params = true; _value_params = value; }
        }

        bool INativeAppEventInputInfo.IsParamsSet => _set_params;

        /// <summary>
        /// Platform is a nullable int, so null, 0 and unassigned are three different states.
        /// </summary>
        public int? Platform
        {
            get => _value_platform;
            set { _set_platform = true; _value_platform = value; }
        }

        bool INativeAppEventInputInfo.IsPlatformSet => _set_platform;

        /// <summary>
        /// Page is held as a nullable value, and the same pattern applies to Screen below.
        /// </summary>
        public Page? Previous_screen
        {
            get => _value_previous_screen;
            set { _set_previous_screen = true; _value_previous_screen = value; }
        }

        bool INativeAppEventInputInfo.IsPrevious_screenSet => _set_previous_screen;

        public string? Referrer
        {
            get => _value_referrer;
            set { _set_referrer = true; _value_referrer = value; }
        }

        bool INativeAppEventInputInfo.IsReferrerSet => _set_referrer;

        public Page? Screen
        {
            get => _value_screen;
            set { _set_screen = true; _value_screen = value; }
        }

        bool INativeAppEventInputInfo.IsScreenSet => _set_screen;

        public string Session_id
        {
            get => _value_session_id;
            set { _set_session_id = true; _value_session_id = value; }
        }

        bool INativeAppEventInputInfo.IsSession_idSet => _set_session_id;

        /// <summary>
        /// Session_number is nullable, unlike the non-nullable Datetime_client_offset above.
        /// </summary>
        public int? Session_number
        {
            get => _value_session_number;
            set { _set_session_number = true; _value_session_number = value; }
        }

        bool INativeAppEventInputInfo.IsSession_numberSet => _set_session_number;

        /// <summary>
        /// Source is a non-nullable enum, so an unassigned Source still reads as the enum default.
        /// </summary>
        public EventSource Source
        {
            get => _value_source;
            set { _set_source = true; _value_source = value; }
        }

        bool INativeAppEventInputInfo.IsSourceSet => _set_source;

        public string System_id
        {
            get => _value_system_id;
            set { _set_system_id = true; _value_system_id = value; }
        }

        bool INativeAppEventInputInfo.IsSystem_idSet => _set_system_id;

        public string Unified_id
        {
            get => _value_unified_id;
            set { _set_unified_id = true; _value_unified_id = value; }
        }

        bool INativeAppEventInputInfo.IsUnified_idSet => _set_unified_id;

        public string? Url
        {
            get => _value_url;
            set { _set_url = true; _value_url = value; }
        }

        bool INativeAppEventInputInfo.IsUrlSet => _set_url;

        public string? Utm_campaign
        {
            get => _value_utm_campaign;
            set { _set_utm_campaign = true; _value_utm_campaign = value; }
        }

        bool INativeAppEventInputInfo.IsUtm_campaignSet => _set_utm_campaign;

        public string? Utm_content
        {
            get => _value_utm_content;
            set { _set_utm_content = true; _value_utm_content = value; }
        }

        bool INativeAppEventInputInfo.IsUtm_contentSet => _set_utm_content;

        public string? Utm_medium
        {
            get => _value_utm_medium;
            set { _set_utm_medium = true; _value_utm_medium = value; }
        }

        bool INativeAppEventInputInfo.IsUtm_mediumSet => _set_utm_medium;

        public string? Utm_source
        {
            get => _value_utm_source;
            set { _set_utm_source = true; _value_utm_source = value; }
        }

        bool INativeAppEventInputInfo.IsUtm_sourceSet => _set_utm_source;

        public string? Utm_term
        {
            get => _value_utm_term;
            set { _set_utm_term = true; _value_utm_term = value; }
        }

        bool INativeAppEventInputInfo.IsUtm_termSet => _set_utm_term;

        /// <summary>
        /// The private field for this property is named _value_value because every backing field
        /// takes the _value_ prefix.
        /// </summary>
        public string? Value
        {
            get => _value_value;
            set { _set_value = true; _value_value = value; }
        }

        bool INativeAppEventInputInfo.IsValueSet => _set_value;
    }

    /// <summary>
    /// Both strings are non-nullable in type but still hold null until assigned. The formatter
    /// throws if either is flagged while null.
    /// </summary>
    public class RtExperimentInput : IRtExperimentInputInfo
    {
        private string _value_id;
        private bool _set_id;
        private string _value_variation;
        private bool _set_variation;

        /// <summary>
        /// Assigning null here raises the flag, which makes the formatter throw for this field.
        /// </summary>
        public string Id
        {
            get => _value_id;
            set { _set_id = true; _value_id = value; }
        }

        bool IRtExperimentInputInfo.IsIdSet => _set_id;

        public string Variation
        {
            get => _value_variation;
            set { _set_variation = true; _value_variation = value; }
        }

        bool IRtExperimentInputInfo.IsVariationSet => _set_variation;
    }

    /// <summary>
    /// A required Key plus two optional values, Str_value and Value, both declared as strings.
    /// </summary>
    public class ParamsInput : IParamsInputInfo
    {
        private string _value_key;
        private bool _set_key;
        private string? _value_str_value;
        private bool _set_str_value;
        private string? _value_value;
        private bool _set_value;

        /// <summary>
        /// Key is the one field here that the formatter refuses to send as null once flagged.
        /// </summary>
        public string Key
        {
            get => _value_key;
            set { _set_key = true; _value_key = value; }
        }

        bool IParamsInputInfo.IsKeySet => _set_key;

        public string? Str_value
        {
            get => _value_str_value;
            set { _set_str_value = true; _value_str_value = value; }
        }

        bool IParamsInputInfo.IsStr_valueSet => _set_str_value;

        public string? Value
        {
            get => _value_value;
            set { _set_value = true; _value_value = value; }
        }

        bool IParamsInputInfo.IsValueSet => _set_value;
    }

    /// <summary>
    /// All six fields are nullable strings, each with its own flag, so any mix of them can be
    /// assigned, assigned null or left out.
    /// </summary>
    public class SystemInfoInput : ISystemInfoInputInfo
    {
        private string? _value_debugfilepath;
        private bool _set_debugfilepath;
        private string? _value_hub;
        private bool _set_hub;
        private string? _value_os;
        private bool _set_os;
        private string? _value_product;
        private bool _set_product;
        private string? _value_systemid;
        private bool _set_systemid;
        private string? _value_timestamp;
        private bool _set_timestamp;

        public string? DebugFilePath
        {
            get => _value_debugfilepath;
            set { _set_debugfilepath = true; _value_debugfilepath = value; }
        }

        bool ISystemInfoInputInfo.IsDebugFilePathSet => _set_debugfilepath;

        public string? Hub
        {
            get => _value_hub;
            set { _set_hub = true; _value_hub = value; }
        }

        bool ISystemInfoInputInfo.IsHubSet => _set_hub;

        public string? Os
        {
            get => _value_os;
            set { _set_os = true; _value_os = value; }
        }

        bool ISystemInfoInputInfo.IsOsSet => _set_os;

        public string? Product
        {
            get => _value_product;
            set { _set_product = true; _value_product = value; }
        }

        bool ISystemInfoInputInfo.IsProductSet => _set_product;

        public string? SystemId
        {
            get => _value_systemid;
            set { _set_systemid = true; _value_systemid = value; }
        }

        bool ISystemInfoInputInfo.IsSystemIdSet => _set_systemid;

        /// <summary>
        /// Timestamp is a plain string, and nothing here parses or validates it.
        /// </summary>
        public string? Timestamp
        {
            get => _value_timestamp;
            set { _set_timestamp = true; _value_timestamp = value; }
        }

        bool ISystemInfoInputInfo.IsTimestampSet => _set_timestamp;
    }

    /// <summary>
    /// Example: new PagingInput { Offset = 20 } leaves IsLimitSet false, so Limit is omitted rather
    /// than sent as null.
    /// </summary>
    public class PagingInput : IPagingInputInfo
    {
        private int? _value_limit;
        private bool _set_limit;
        private int? _value_offset;
        private bool _set_offset;

        public int? Limit
        {
            get => _value_limit;
            set { _set_limit = true; _value_limit = value; }
        }

        bool IPagingInputInfo.IsLimitSet => _set_limit;

        public int? Offset
        {
            get => _value_offset;
            set { _set_offset = true; _value_offset = value; }
        }

        bool IPagingInputInfo.IsOffsetSet => _set_offset;
    }

    /// <summary>
    /// ProductType is an enum, so before assignment it reads as the enum default while
    /// IsProductTypeSet stays false.
    /// </summary>
    public class ProductRefInput : IProductRefInputInfo
    {
        private string _value_productid;
        private bool _set_productid;
        private ProductType _value_producttype;
        private bool _set_producttype;

        /// <summary>
        /// ProductId is non-nullable in type but starts as null, and the formatter throws if it is
        /// flagged while still null.
        /// </summary>
        public string ProductId
        {
            get => _value_productid;
            set { _set_productid = true; _value_productid = value; }
        }

        bool IProductRefInputInfo.IsProductIdSet => _set_productid;

        public ProductType ProductType
        {
            get => _value_producttype;
            set { _set_producttype = true; _value_producttype = value; }
        }

        bool IProductRefInputInfo.IsProductTypeSet => _set_producttype;
    }

    /// <summary>
    /// LicenseId is a string that starts as null, and the two enum fields start at their defaults,
    /// all with flags false until assigned.
    /// </summary>
    public class CheckoutLicenseInput : ICheckoutLicenseInputInfo
    {
        private string _value_licenseid;
        private bool _set_licenseid;
        private LicenseType _value_licensetype;
        private bool _set_licensetype;
        private ProductType _value_producttype;
        private bool _set_producttype;

        public string LicenseId
        {
            get => _value_licenseid;
            set { _set_licenseid = true; _value_licenseid = value; }
        }

        bool ICheckoutLicenseInputInfo.IsLicenseIdSet => _set_licenseid;

        public LicenseType LicenseType
        {
            get => _value_licensetype;
            set { _set_licensetype = true; _value_licensetype = value; }
        }

        bool ICheckoutLicenseInputInfo.IsLicenseTypeSet => _set_licensetype;

        public ProductType ProductType
        {
            get => _value_producttype;
            set { _set_producttype = true; _value_producttype = value; }
        }

        bool ICheckoutLicenseInputInfo.IsProductTypeSet => _set_producttype;
    }

    /// <summary>
    /// Search filter combining scalars, string lists and two nested inputs, BpmRange and
    /// MusicalKey. Each nested input keeps its own set flags apart from the flag recorded here.
    /// </summary>
    public class ElementSearchFilterInput : IElementSearchFilterInputInfo
    {
        private int? _value_bpmexact;
        private bool _set_bpmexact;
        private ElementBpmRange? _value_bpmrange;
        private bool _set_bpmrange;
        private string? _value_category;
        private bool _set_category;
        /// <summary>
        /// Lists are typed with non-nullable string elements and stored by reference, the same as
        /// Ids, Instruments and Tags below.
        /// </summary>
        private IReadOnlyList<string>? _value_genres;
        private bool _set_genres;
        private IReadOnlyList<string>? _value_ids;
        private bool _set_ids;
        private IReadOnlyList<string>? _value_instruments;
        private bool _set_instruments;
        private bool? _value_isfree;
        private bool _set_isfree;
        private ElementMusicKeyFilterInput? _value_musicalkey;
        private bool _set_musicalkey;
        private string? _value_packid;
        private bool _set_packid;
        private string? _value_search;
        private bool _set_search;
        private string? _value_subcategory;
        private bool _set_subcategory;
        private IReadOnlyList<string>? _value_tags;
        private bool _set_tags;

        public int? BpmExact
        {
            get => _value_bpmexact;
            set { _set_bpmexact = true; _value_bpmexact = value; }
        }

        bool IElementSearchFilterInputInfo.IsBpmExactSet => _set_bpmexact;

        /// <summary>
        /// Assigning BpmRange raises only this flag. Which bounds were given is recorded on the
        /// ElementBpmRange object itself.
        /// </summary>
        public ElementBpmRange? BpmRange
        {
            get => _value_bpmrange;
            set { _set_bpmrange = true; _value_bpmrange = value; }
        }

        bool IElementSearchFilterInputInfo.IsBpmRangeSet => _set_bpmrange;

        public string? Category
        {
            get => _value_category;
            set { _set_category = true; _value_category = value; }
        }

        bool IElementSearchFilterInputInfo.IsCategorySet => _set_category;

        public IReadOnlyList<string>? Genres
        {
            get => _value_genres;
            set { _set_genres = true; _value_genres = value; }
        }

        bool IElementSearchFilterInputInfo.IsGenresSet => _set_genres;

        public IReadOnlyList<string>? Ids
        {
            get => _value_ids;
            set { _set_ids = true; _value_ids = value; }
        }

        bool IElementSearchFilterInputInfo.IsIdsSet => _set_ids;

        public IReadOnlyList<string>? Instruments
        {
            get => _value_instruments;
            set { _set_instruments = true; _value_instruments = value; }
        }

        bool IElementSearchFilterInputInfo.IsInstrumentsSet => _set_instruments;

        /// <summary>
        /// Because the property is named IsFree, its interface flag is IsIsFreeSet.
        /// </summary>
        public bool? IsFree
        {
            get => _value_isfree;
            set { _set_isfree = true; _value_isfree = value; }
        }

        bool IElementSearchFilterInputInfo.IsIsFreeSet => _set_isfree;

        /// <summary>
        /// MusicalKey follows the BpmRange pattern: its own flag here, and its Mode, Root and
        /// offset flags on the nested object.
        /// </summary>
        public ElementMusicKeyFilterInput? MusicalKey
        {
            get => _value_musicalkey;
            set { _set_musicalkey = true; _value_musicalkey = value; }
        }

        bool IElementSearchFilterInputInfo.IsMusicalKeySet => _set_musicalkey;

        public string? PackId
        {
            get => _value_packid;
            set { _set_packid = true; _value_packid = value; }
        }

        bool IElementSearchFilterInputInfo.IsPackIdSet => _set_packid;

        public string? Search
        {
            get => _value_search;
            set { _set_search = true; _value_search = value; }
        }

        bool IElementSearchFilterInputInfo.IsSearchSet => _set_search;

        public string? SubCategory
        {
            get => _value_subcategory;
            set { _set_subcategory = true; _value_subcategory = value; }
        }

        bool IElementSearchFilterInputInfo.IsSubCategorySet => _set_subcategory;

        public IReadOnlyList<string>? Tags
        {
            get => _value_tags;
            set { _set_tags = true; _value_tags = value; }
        }

        bool IElementSearchFilterInputInfo.IsTagsSet => _set_tags;
    }

    /// <summary>
    /// From and To are independent nullable ints; nothing here checks that From is not above To.
    /// </summary>
    public class ElementBpmRange : IElementBpmRangeInfo
    {
        private int? _value_from;
        private bool _set_from;
        private int? _value_to;
        private bool _set_to;

        public int? From
        {
            get => _value_from;
            set { _set_from = true; _value_from = value; }
        }

        bool IElementBpmRangeInfo.IsFromSet => _set_from;

        public int? To
        {
            get => _value_to;
            set { _set_to = true; _value_to = value; }
        }

        bool IElementBpmRangeInfo.IsToSet => _set_to;
    }

    /// <summary>
    /// Closeness offset plus optional mode and root enums, each nullable and flagged separately.
    /// </summary>
    public class ElementMusicKeyFilterInput : IElementMusicKeyFilterInputInfo
    {
        private int? _value_closekeymaxoffset;
        private bool _set_closekeymaxoffset;
        private MusicalKeyMode? _value_mode;
        private bool _set_mode;
        private MusicalKeyRoot? _value_root;
        private bool _set_root;

        public int? CloseKeyMaxOffset
        {
            get => _value_closekeymaxoffset;
            set { _set_closekeymaxoffset = true; _value_closekeymaxoffset = value; }
        }

        bool IElementMusicKeyFilterInputInfo.IsCloseKeyMaxOffsetSet => _set_closekeymaxoffset;

        public MusicalKeyMode? Mode
        {
            get => _value_mode;
            set { _set_mode = true; _value_mode = value; }
        }

        bool IElementMusicKeyFilterInputInfo.IsModeSet => _set_mode;

        public MusicalKeyRoot? Root
        {
            get => _value_root;
            set { _set_root = true; _value_root = value; }
        }

        bool IElementMusicKeyFilterInputInfo.IsRootSet => _set_root;
    }

    /// <summary>
    /// Both members are non-nullable enums. An object created without assignments reports both
    /// flags false and reads the enum defaults.
    /// </summary>
    public class ElementSearchOrderByInput : IElementSearchOrderByInputInfo
    {
        private OrderDirection _value_direction;
        private bool _set_direction;
        private ElementSearchOrderByField _value_field;
        private bool _set_field;

        public OrderDirection Direction
        {
            get => _value_direction;
            set { _set_direction = true; _value_direction = value; }
        }

        bool IElementSearchOrderByInputInfo.IsDirectionSet => _set_direction;

        public ElementSearchOrderByField Field
        {
            get => _value_field;
            set { _set_field = true; _value_field = value; }
        }

        bool IElementSearchOrderByInputInfo.IsFieldSet => _set_field;
    }

    /// <summary>
    /// Same shape as ElementSearchOrderByInput, with BetaProductSearchOrderByField as the field
    /// enum.
    /// </summary>
    public class BetaProductSearchOrderByInput : IBetaProductSearchOrderByInputInfo
    {
        private OrderDirection _value_direction;
        private bool _set_direction;
        private BetaProductSearchOrderByField _value_field;
        private bool _set_field;

        public OrderDirection Direction
        {
            get => _value_direction;
            set { _set_direction = true; _value_direction = value; }
        }

        bool IBetaProductSearchOrderByInputInfo.IsDirectionSet => _set_direction;

        public BetaProductSearchOrderByField Field
        {
            get => _value_field;
            set { _set_field = true; _value_field = value; }
        }

        bool IBetaProductSearchOrderByInputInfo.IsFieldSet => _set_field;
    }

    /// <summary>
    /// Same shape again, with ProductSearchOrderByField as the field enum.
    /// </summary>
    public class ProductSearchOrderByInput : IProductSearchOrderByInputInfo
    {
        private OrderDirection _value_direction;
        private bool _set_direction;
        private ProductSearchOrderByField _value_field;
        private bool _set_field;

        public OrderDirection Direction
        {
            get => _value_direction;
            set { _set_direction = true; _value_direction = value; }
        }

        bool IProductSearchOrderByInputInfo.IsDirectionSet => _set_direction;

        public ProductSearchOrderByField Field
        {
            get => _value_field;
            set { _set_field = true; _value_field = value; }
        }

        bool IProductSearchOrderByInputInfo.IsFieldSet => _set_field;
    }

    /// <summary>
    /// Same shape again, with ProductReviewSearchOrderByField as the field enum.
    /// </summary>
    public class ProductReviewSearchOrderByInput : IProductReviewSearchOrderByInputInfo
    {
        private OrderDirection _value_direction;
        private bool _set_direction;
        private ProductReviewSearchOrderByField _value_field;
        private bool _set_field;

        public OrderDirection Direction
        {
            get => _value_direction;
            set { _set_direction = true; _value_direction = value; }
        }

        bool IProductReviewSearchOrderByInputInfo.IsDirectionSet => _set_direction;

        public ProductReviewSearchOrderByField Field
        {
            get => _value_field;
            set { _set_field = true; _value_field = value; }
        }

        bool IProductReviewSearchOrderByInputInfo.IsFieldSet => _set_field;
    }
}
