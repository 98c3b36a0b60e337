/*
 * Turns client-side GraphQL input objects into ordered lists of name/value pairs for
 * StrawberryShake's serializer, with one formatter class per input type named by its TypeName.
 * Initialize must run first. It asks the ISerializerResolver for the scalar, enum or nested-input
 * formatters that class needs and keeps them in fields that stay null until then. Format checks
 * that the value is both the concrete input class and its Info interface, then reads each field's
 * set flag from that interface. It appends an entry only for flagged fields, handing each value to
 * the matching resolved formatter, so nested inputs come back as their own pair lists.
 */
using Dorbeza.CosmosV2.State;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Both fields of an experiment entry are treated as required: a flagged field that holds null
    /// throws instead of being sent as null.
    /// </summary>
    public class RtExperimentInputInputValueFormatter : IInputObjectFormatter
    {
        /// <summary>
        /// Stays null until Initialize assigns it, so calling Format first on an input with a
        /// flagged field would throw a NullReferenceException.
        /// </summary>
        private IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "RtExperimentInput";

        /// <summary>
        /// Resolves the String formatter once, so every later Format call reuses it instead of
        /// looking it up again.
        /// </summary>
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// A null input returns null, so a null nested or list element stays null. Any other input
        /// yields a list ordered by the checks below, not by the order its properties were
        /// assigned.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // The object must be both the concrete class and its Info interface. The set flags are
            // explicit interface members, so only input2 can read them, while input1 supplies the
            // values.
            if (runtimeValue is not RtExperimentInput input1 || runtimeValue is not IRtExperimentInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // A list of pairs rather than a dictionary keeps insertion order. The keys are the
            // field names written literally.
            var map = new List<KeyValuePair<string, object?>>();
            // An unset field is left out entirely, which is how an omitted field differs from one
            // that was explicitly assigned.
            if (input2.IsIdSet)
            {
                // Once flagged, Id must be non-null or ArgumentNullException is thrown. Example:
                // new RtExperimentInput { Id = "a" } formats to one pair, ("id", formatted "a"),
                // because Variation was never assigned.
                map.Add(new("id", _stringFormatter.Format(input1.Id ?? throw new ArgumentNullException(nameof(input1.Id)))));
            }

            if (input2.IsVariationSet)
            {
                map.Add(new("variation", _stringFormatter.Format(input1.Variation ?? throw new ArgumentNullException(nameof(input1.Variation)))));
            }

            return map;
        }
    }

    /// <summary>
    /// Only Key is required. Str_value and Value may be assigned null and are then sent as an
    /// explicit null.
    /// </summary>
    public class ParamsInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _valueScalarFormatter = default!;

        public string TypeName => "ParamsInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            // Value is declared as a string on ParamsInput but is formatted through the
            // ValueScalar formatter, not the String one.
            _valueScalarFormatter = serializerResolver.GetInputValueFormatter("ValueScalar");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ParamsInput input1 || runtimeValue is not IParamsInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsKeySet)
            {
                // Key set to null throws here, even though the flag says it was assigned.
                map.Add(new("key", _stringFormatter.Format(input1.Key ?? throw new ArgumentNullException(nameof(input1.Key)))));
            }

            if (input2.IsStr_valueSet)
            {
                // Unlike Key, a flagged null is kept: the pair ("str_value", null) is added and
                // the String formatter is never called.
                map.Add(new("str_value", input1.Str_value is null ? null : _stringFormatter.Format(input1.Str_value)));
            }

            if (input2.IsValueSet)
            {
                map.Add(new("value", input1.Value is null ? null : _valueScalarFormatter.Format(input1.Value)));
            }

            return map;
        }
    }

    /// <summary>
    /// Every field is optional, so each flagged property yields either its formatted string or an
    /// explicit null.
    /// </summary>
    public class SystemInfoInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "SystemInfoInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not SystemInfoInput input1 || runtimeValue is not ISystemInfoInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // Example: setting Os = "x" and then Hub = null gives [("hub", null), ("os", formatted
            // "x")]. That is the check order below, not the assignment order.
            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsDebugFilePathSet)
            {
                map.Add(new("debugFilePath", input1.DebugFilePath is null ? null : _stringFormatter.Format(input1.DebugFilePath)));
            }

            if (input2.IsHubSet)
            {
                map.Add(new("hub", input1.Hub is null ? null : _stringFormatter.Format(input1.Hub)));
            }

            if (input2.IsOsSet)
            {
                map.Add(new("os", input1.Os is null ? null : _stringFormatter.Format(input1.Os)));
            }

            if (input2.IsProductSet)
            {
                map.Add(new("product", input1.Product is null ? null : _stringFormatter.Format(input1.Product)));
            }

            if (input2.IsSystemIdSet)
            {
                map.Add(new("systemId", input1.SystemId is null ? null : _stringFormatter.Format(input1.SystemId)));
            }

            if (input2.IsTimestampSet)
            {
                map.Add(new("timestamp", input1.Timestamp is null ? null : _stringFormatter.Format(input1.Timestamp)));
            }

            return map;
        }
    }

    /// <summary>
    /// Both paging fields are nullable ints sent through the Int scalar formatter.
    /// </summary>
    public class PagingInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;

        public string TypeName => "PagingInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not PagingInput input1 || runtimeValue is not IPagingInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            // Example: new PagingInput { Limit = 10 } yields [("limit", formatted 10)]. Also
            // assigning Offset = null appends ("offset", null), while leaving Offset unassigned
            // leaves it out.
            if (input2.IsLimitSet)
            {
                map.Add(new("limit", input1.Limit is null ? null : _intFormatter.Format(input1.Limit)));
            }

            if (input2.IsOffsetSet)
            {
                map.Add(new("offset", input1.Offset is null ? null : _intFormatter.Format(input1.Offset)));
            }

            return map;
        }
    }

    /// <summary>
    /// Pairs an ID-typed product id with a ProductType enum, each resolved to its own formatter.
    /// </summary>
    public class ProductRefInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _productTypeFormatter = default!;

        public string TypeName => "ProductRefInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductRefInput input1 || runtimeValue is not IProductRefInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsProductIdSet)
            {
                // A flagged ProductId that is null throws rather than being sent.
                map.Add(new("productId", _iDFormatter.Format(input1.ProductId ?? throw new ArgumentNullException(nameof(input1.ProductId)))));
            }

            if (input2.IsProductTypeSet)
            {
                // ProductType is a non-nullable enum, so there is no null branch. The enum
                // formatter receives whatever was assigned, including the enum's default value if
                // that was set explicitly.
                map.Add(new("productType", _productTypeFormatter.Format(input1.ProductType)));
            }

            return map;
        }
    }

    /// <summary>
    /// LicenseId is required once flagged, while the two enum fields are passed on without null
    /// checks.
    /// </summary>
    public class CheckoutLicenseInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _licenseTypeFormatter = default!;
        private IInputValueFormatter _productTypeFormatter = default!;

        public string TypeName => "CheckoutLicenseInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _licenseTypeFormatter = serializerResolver.GetInputValueFormatter("LicenseType");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not CheckoutLicenseInput input1 || runtimeValue is not ICheckoutLicenseInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsLicenseIdSet)
            {
                // A flagged LicenseId holding null throws ArgumentNullException.
                map.Add(new("licenseId", _iDFormatter.Format(input1.LicenseId ?? throw new ArgumentNullException(nameof(input1.LicenseId)))));
            }

            if (input2.IsLicenseTypeSet)
            {
                // LicenseType and ProductType below go to separate enum formatters resolved by
                // their own type names.
                map.Add(new("licenseType", _licenseTypeFormatter.Format(input1.LicenseType)));
            }

            if (input2.IsProductTypeSet)
            {
                map.Add(new("productType", _productTypeFormatter.Format(input1.ProductType)));
            }

            return map;
        }
    }

    /// <summary>
    /// Search filter made of scalars, four string or ID lists, and two nested input objects, each
    /// formatted by its own resolved formatter.
    /// </summary>
    public class ElementSearchFilterInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _elementBpmRangeFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _booleanFormatter = default!;
        private IInputValueFormatter _elementMusicKeyFilterInputFormatter = default!;

        public string TypeName => "ElementSearchFilterInput";

        /// <summary>
        /// Six formatters are resolved here. "ElementBpmRange" and "ElementMusicKeyFilterInput"
        /// equal the TypeName values of the two nested-input formatter classes further down, so
        /// this step needs the resolver to supply those names as well as the scalars.
        /// </summary>
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _elementBpmRangeFormatter = serializerResolver.GetInputValueFormatter("ElementBpmRange");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _elementMusicKeyFilterInputFormatter = serializerResolver.GetInputValueFormatter("ElementMusicKeyFilterInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ElementSearchFilterInput input1 || runtimeValue is not IElementSearchFilterInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            // Nullable fields follow one pattern: a flagged null becomes an explicit null entry,
            // and a flagged value goes through its formatter.
            if (input2.IsBpmExactSet)
            {
                map.Add(new("bpmExact", input1.BpmExact is null ? null : _intFormatter.Format(input1.BpmExact)));
            }

            if (input2.IsBpmRangeSet)
            {
                // BpmRange is an input object. The value stored under "bpmRange" is whatever the
                // resolved ElementBpmRange formatter returns, which for the class below is a
                // nested pair list.
                map.Add(new("bpmRange", input1.BpmRange is null ? null : _elementBpmRangeFormatter.Format(input1.BpmRange)));
            }

            if (input2.IsCategorySet)
            {
                map.Add(new("category", input1.Category is null ? null : _stringFormatter.Format(input1.Category)));
            }

            if (input2.IsGenresSet)
            {
                // Each element of a list field is formatted separately. A null list becomes a null
                // value, a null element stays null in its slot, and ToList builds the result now
                // rather than leaving a lazy query. Example: Genres = ["rock", null] gives
                // ("genres", [formatted "rock", null]).
                map.Add(new("genres", input1.Genres?.Select(e => e is null ? null : _stringFormatter.Format(e)).ToList()));
            }

            if (input2.IsIdsSet)
            {
                // Ids elements, like PackId below, use the ID formatter rather than the String
                // formatter.
                map.Add(new("ids", input1.Ids?.Select(e => e is null ? null : _iDFormatter.Format(e)).ToList()));
            }

            if (input2.IsInstrumentsSet)
            {
                map.Add(new("instruments", input1.Instruments?.Select(e => e is null ? null : _stringFormatter.Format(e)).ToList()));
            }

            if (input2.IsIsFreeSet)
            {
                // IsFree is a nullable bool: false is a real value and is formatted, and only null
                // is sent as null.
                map.Add(new("isFree", input1.IsFree is null ? null : _booleanFormatter.Format(input1.IsFree)));
            }

            if (input2.IsMusicalKeySet)
            {
                // MusicalKey is another nested input and becomes whatever the formatter resolved
                // under "ElementMusicKeyFilterInput" returns.
                map.Add(new("musicalKey", input1.MusicalKey is null ? null : _elementMusicKeyFilterInputFormatter.Format(input1.MusicalKey)));
            }

            if (input2.IsPackIdSet)
            {
                map.Add(new("packId", input1.PackId is null ? null : _iDFormatter.Format(input1.PackId)));
            }

            if (input2.IsSearchSet)
            {
                map.Add(new("search", input1.Search is null ? null : _stringFormatter.Format(input1.Search)));
            }

            if (input2.IsSubCategorySet)
            {
                map.Add(new("subCategory", input1.SubCategory is null ? null : _stringFormatter.Format(input1.SubCategory)));
            }

            if (input2.IsTagsSet)
            {
                // Tags uses the same per-element rule as Genres and Instruments.
                map.Add(new("tags", input1.Tags?.Select(e => e is null ? null : _stringFormatter.Format(e)).ToList()));
            }

            return map;
        }
    }

    /// <summary>
    /// Formats the BPM range that ElementSearchFilterInput nests under bpmRange. Both bounds are
    /// optional nullable ints.
    /// </summary>
    public class ElementBpmRangeInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;

        /// <summary>
        /// Same string the search-filter formatter passes to GetInputValueFormatter for its
        /// bpmRange field.
        /// </summary>
        public string TypeName => "ElementBpmRange";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ElementBpmRange input1 || runtimeValue is not IElementBpmRangeInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsFromSet)
            {
                // Example: From = 90 with To unassigned gives [("from", formatted 90)]. Nothing
                // here checks From against To.
                map.Add(new("from", input1.From is null ? null : _intFormatter.Format(input1.From)));
            }

            if (input2.IsToSet)
            {
                map.Add(new("to", input1.To is null ? null : _intFormatter.Format(input1.To)));
            }

            return map;
        }
    }

    /// <summary>
    /// Formats the musical-key part of the element search filter: an optional int offset and two
    /// optional enums.
    /// </summary>
    public class ElementMusicKeyFilterInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _musicalKeyModeFormatter = default!;
        private IInputValueFormatter _musicalKeyRootFormatter = default!;

        /// <summary>
        /// Same string the search-filter formatter resolves for its musicalKey field.
        /// </summary>
        public string TypeName => "ElementMusicKeyFilterInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _musicalKeyModeFormatter = serializerResolver.GetInputValueFormatter("MusicalKeyMode");
            _musicalKeyRootFormatter = serializerResolver.GetInputValueFormatter("MusicalKeyRoot");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ElementMusicKeyFilterInput input1 || runtimeValue is not IElementMusicKeyFilterInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsCloseKeyMaxOffsetSet)
            {
                map.Add(new("closeKeyMaxOffset", input1.CloseKeyMaxOffset is null ? null : _intFormatter.Format(input1.CloseKeyMaxOffset)));
            }

            if (input2.IsModeSet)
            {
                // Mode and Root are nullable enums, so unlike the order-by formatters they get a
                // null branch.
                map.Add(new("mode", input1.Mode is null ? null : _musicalKeyModeFormatter.Format(input1.Mode)));
            }

            if (input2.IsRootSet)
            {
                map.Add(new("root", input1.Root is null ? null : _musicalKeyRootFormatter.Format(input1.Root)));
            }

            return map;
        }
    }

    /// <summary>
    /// Order-by input where direction and field are non-nullable enums. Each is passed to its enum
    /// formatter only when flagged, with no null branch.
    /// </summary>
    public class ElementSearchOrderByInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _orderDirectionFormatter = default!;
        private IInputValueFormatter _elementSearchOrderByFieldFormatter = default!;

        public string TypeName => "ElementSearchOrderByInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
            _elementSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("ElementSearchOrderByField");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ElementSearchOrderByInput input1 || runtimeValue is not IElementSearchOrderByInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsDirectionSet)
            {
                // If only Field was assigned, Direction is left out rather than sent as the enum's
                // default.
                map.Add(new("direction", _orderDirectionFormatter.Format(input1.Direction)));
            }

            if (input2.IsFieldSet)
            {
                map.Add(new("field", _elementSearchOrderByFieldFormatter.Format(input1.Field)));
            }

            return map;
        }
    }

    /// <summary>
    /// Same shape as the element order-by formatter. Only the enum behind field and its resolved
    /// formatter differ.
    /// </summary>
    public class BetaProductSearchOrderByInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _orderDirectionFormatter = default!;
        private IInputValueFormatter _betaProductSearchOrderByFieldFormatter = default!;

        public string TypeName => "BetaProductSearchOrderByInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
            _betaProductSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("BetaProductSearchOrderByField");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not BetaProductSearchOrderByInput input1 || runtimeValue is not IBetaProductSearchOrderByInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsDirectionSet)
            {
                map.Add(new("direction", _orderDirectionFormatter.Format(input1.Direction)));
            }

            if (input2.IsFieldSet)
            {
                map.Add(new("field", _betaProductSearchOrderByFieldFormatter.Format(input1.Field)));
            }

            return map;
        }
    }

    /// <summary>
    /// Same shape again, with ProductSearchOrderByField as the field enum.
    /// </summary>
    public class ProductSearchOrderByInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _orderDirectionFormatter = default!;
        private IInputValueFormatter _productSearchOrderByFieldFormatter = default!;

        public string TypeName => "ProductSearchOrderByInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
            _productSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("ProductSearchOrderByField");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductSearchOrderByInput input1 || runtimeValue is not IProductSearchOrderByInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsDirectionSet)
            {
                map.Add(new("direction", _orderDirectionFormatter.Format(input1.Direction)));
            }

            if (input2.IsFieldSet)
            {
                map.Add(new("field", _productSearchOrderByFieldFormatter.Format(input1.Field)));
            }

            return map;
        }
    }

    /// <summary>
    /// Same shape again, with ProductReviewSearchOrderByField as the field enum.
    /// </summary>
    public class ProductReviewSearchOrderByInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _orderDirectionFormatter = default!;
        private IInputValueFormatter _productReviewSearchOrderByFieldFormatter = default!;

        public string TypeName => "ProductReviewSearchOrderByInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
            _productReviewSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("ProductReviewSearchOrderByField");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductReviewSearchOrderByInput input1 || runtimeValue is not IProductReviewSearchOrderByInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            if (input2.IsDirectionSet)
            {
                map.Add(new("direction", _orderDirectionFormatter.Format(input1.Direction)));
            }

            if (input2.IsFieldSet)
            {
                map.Add(new("field", _productReviewSearchOrderByFieldFormatter.Format(input1.Field)));
            }

            return map;
        }
    }

    /// <summary>
    /// Title is required once flagged and throws on null, while Text may be sent as an explicit
    /// null.
    /// </summary>
    public class ProductReviewTextInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "ProductReviewTextInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductReviewTextInput input1 || runtimeValue is not IProductReviewTextInputInfo input2)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var map = new List<KeyValuePair<string, object?>>();
            // Output order is text then title, whichever was assigned first.
            if (input2.IsTextSet)
            {
                map.Add(new("text", input1.Text is null ? null : _stringFormatter.Format(input1.Text)));
            }

            if (input2.IsTitleSet)
            {
                map.Add(new("title", _stringFormatter.Format(input1.Title ?? throw new ArgumentNullException(nameof(input1.Title)))));
            }

            return map;
        }
    }
}
