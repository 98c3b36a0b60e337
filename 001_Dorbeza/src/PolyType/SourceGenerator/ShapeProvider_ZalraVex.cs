/*
 * Supplies PolyType type shapes for a small model graph: an array of license records, a dictionary
 * keyed by an ID record, two enums, a concurrent map of review cache entries, and the primitive,
 * nullable and list types these use. Each shape is exposed through a property that reads a backing
 * field and, on first access only, builds the shape and publishes it through __Init_Singleton, so
 * the provider hands out one shape object per type. Shapes refer to one another through these same
 * properties, so reading one shape can first build the shapes of its element, key, value or member
 * types. Property, constructor and parameter lists are passed as delegates rather than built
 * inline, so they are produced only when PolyType asks for them and can refer back to their
 * declaring shape without re-entering its creation.
 */
#pragma warning disable
#nullable enable

namespace PolyType.SourceGenerator
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Concurrent;
    using global::System.Reflection;
    using global::PolyType;
    using global::PolyType.Abstractions;
    using global::PolyType.SourceGenModel;
    using global::System.Runtime.CompilerServices;

    /// <summary>
    /// Sealed with a private constructor, so Default is the only instance and all cached shapes
    /// live on it; every factory sets shape.Provider to this instance before returning.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PolyType.SourceGenerator.PolyTypeGenerator", "0.45.1+5228ee8652")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal sealed class ShapeProvider_ZalraVex : SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Created once during type initialization; every consumer reaches the shapes through this
        /// instance.
        /// </summary>
        public static ShapeProvider_ZalraVex Default { get; } = new ShapeProvider_ZalraVex();

        /// <summary>
        /// Private so no second provider, with its own separate set of cached shapes, can be
        /// created.
        /// </summary>
        private ShapeProvider_ZalraVex()
        {
        }

        /// <summary>
        /// Stores value into field only if field is still null and returns whichever instance ends
        /// up stored. If two threads race on first access, both may build a shape, but the loser's
        /// is discarded and both receive the winner's, so callers never observe two shapes for one
        /// type. The class constraint is needed for CompareExchange on references.
        /// </summary>
        private T? __Init_Singleton<T>(ref T? field, T value) where T : class
        {
            // CompareExchange returns the field's prior content: null when this call stored value,
            // or the instance another thread stored first.
            var result = global::System.Threading.Interlocked.CompareExchange(ref field, value, null);
            // Example: field null, so CompareExchange stores value and returns null, and value is
            // returned; field already holding shape S, so S is returned and value is dropped.
            return result ?? value;
        }

        /// <summary>
        /// The fast path reads the field; only while it is null does
        /// __Create_CosmosCustomerLicense_Array run, and because it runs before __Init_Singleton, a
        /// racing thread can build a shape that is then thrown away.
        /// </summary>
        public ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> CosmosCustomerLicense_Array => __CosmosCustomerLicense_Array ?? __Init_Singleton(ref __CosmosCustomerLicense_Array, __Create_CosmosCustomerLicense_Array());
        /// <summary>
        /// Describes the array as a one-dimensional collection that PolyType constructs from a span
        /// of already-read elements rather than by adding to an empty instance.
        /// </summary>
        private ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> __Create_CosmosCustomerLicense_Array()
        {
            // Assigning ElementType reads the CosmosCustomerLicense property, which builds and
            // publishes the element shape first if it doesn't exist yet. SpanConstructorFunc
            // copies the span into a new array of equal length, e.g. a span of 3 licenses yields a
            // 3-element array; GetEnumerableFunc returns the array itself since arrays already
            // implement IEnumerable<T>.
            var shape = new SourceGenEnumerableTypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense[], Dorbeza.Models.Cosmos.CosmosCustomerLicense>
            {
                ElementType = CosmosCustomerLicense,
                ConstructionStrategy = CollectionConstructionStrategy.Span,
                SpanConstructorFunc = static (global::System.ReadOnlySpan<Dorbeza.Models.Cosmos.CosmosCustomerLicense> values, in CollectionConstructionOptions<Dorbeza.Models.Cosmos.CosmosCustomerLicense> options) => values.ToArray(),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerableFunc = static obj => obj,
                IsAsyncEnumerable = false,
                Rank = 1,
            };
            // Links the shape to this provider; done after the initializer because the object must
            // exist before it can be handed its owner.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for CosmosCustomerLicense_Array; null until first read, then fixed to the
        /// published shape for the provider's lifetime.
        /// </summary>
        private ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>? __CosmosCustomerLicense_Array;
        /// <summary>
        /// Shape for bool, used by the Cache and license properties and parameters that hold flags.
        /// </summary>
        public ITypeShape<bool> Boolean => __Boolean ?? __Init_Singleton(ref __Boolean, __Create_Boolean());
        private ITypeShape<bool> __Create_Boolean()
        {
            // No property or constructor delegates are set, so bool is described as a plain object
            // shape with no members of its own.
            var shape = new SourceGenObjectTypeShape<bool>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for Boolean; written once through __Init_Singleton.
        /// </summary>
        private ITypeShape<bool>? __Boolean;
        /// <summary>
        /// Shape for DateTime, shared as the element of List_DateTime, the inner type of
        /// Nullable_DateTime and the AcquiredDate member.
        /// </summary>
        public ITypeShape<System.DateTime> DateTime => __DateTime ?? __Init_Singleton(ref __DateTime, __Create_DateTime());
        private ITypeShape<System.DateTime> __Create_DateTime()
        {
            // Like Boolean, this shape has no member delegates; DateTime values are treated as a
            // single unit rather than a set of properties.
            var shape = new SourceGenObjectTypeShape<System.DateTime>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for DateTime; null until the first read of the property or of any shape
        /// that refers to it.
        /// </summary>
        private ITypeShape<System.DateTime>? __DateTime;
        /// <summary>
        /// Shape for the review cache entry, also used as the value type of
        /// ConcurrentDictionary_String_Cache.
        /// </summary>
        public ITypeShape<Dorbeza.Services.Caching.ProductReviewCache.Cache> Cache => __Cache ?? __Init_Singleton(ref __Cache, __Create_Cache());
        private ITypeShape<Dorbeza.Services.Caching.ProductReviewCache.Cache> __Create_Cache()
        {
            // Cache is described by two settable public properties and a parameterless
            // constructor, so an instance is created empty and then filled through each property's
            // Setter. Both lists are passed as delegates so that building this shape doesn't
            // evaluate Cache again before its field is set.
            var shape = new SourceGenObjectTypeShape<Dorbeza.Services.Caching.ProductReviewCache.Cache>
            {
                CreatePropertiesFunc = __CreateProperties_Cache,
                CreateConstructorFunc = __CreateConstructor_Cache,
                IsRecordType = false,
                IsTupleType = false,
            };
            // Provider is set before the shape is returned and stored, so no caller ever receives
            // a shape without its provider.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Builds a new array on each invocation. PolyType calls it only after the Cache shape
        /// exists, so DeclaringType = Cache returns that shape instead of recursing. Getter and
        /// Setter take the object by ref, matching PolyType's accessor signatures, and read or
        /// assign the public properties directly.
        /// </summary>
        private IPropertyShape[] __CreateProperties_Cache() => new IPropertyShape[]
        {
            new SourceGenPropertyShape<Dorbeza.Services.Caching.ProductReviewCache.Cache, System.Collections.Generic.List<System.DateTime>>
            {
                // Requests is a List<DateTime>, so its PropertyType is the List_DateTime shape;
                // IsGetterNonNullable true marks the getter as not returning null.
                // AttributeProviderFunc looks the PropertyInfo up by name and exact type only when
                // attributes are requested, with NonPublic included so the lookup finds the
                // property whatever its accessibility.
                Name = "Requests",
                DeclaringType = Cache,
                PropertyType = List_DateTime,
                Getter = static (ref Dorbeza.Services.Caching.ProductReviewCache.Cache obj) => obj.Requests,
                Setter = static (ref Dorbeza.Services.Caching.ProductReviewCache.Cache obj, System.Collections.Generic.List<System.DateTime> value) => obj.Requests = value,
                AttributeProviderFunc = static () => typeof(Dorbeza.Services.Caching.ProductReviewCache.Cache).GetProperty("Requests", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(System.Collections.Generic.List<System.DateTime>), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = true,
                IsGetterNonNullable = true,
                IsSetterNonNullable = true,
            },
            new SourceGenPropertyShape<Dorbeza.Services.Caching.ProductReviewCache.Cache, System.Boolean>
            {
                Name = "UserHasReviewed",
                DeclaringType = Cache,
                PropertyType = Boolean,
                Getter = static (ref Dorbeza.Services.Caching.ProductReviewCache.Cache obj) => obj.UserHasReviewed,
                Setter = static (ref Dorbeza.Services.Caching.ProductReviewCache.Cache obj, bool value) => obj.UserHasReviewed = value,
                AttributeProviderFunc = static () => typeof(Dorbeza.Services.Caching.ProductReviewCache.Cache).GetProperty("UserHasReviewed", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = true,
                IsGetterNonNullable = true,
                IsSetterNonNullable = true,
            },
        };

        /// <summary>
        /// ParameterCount is 0, so no argument state is built: DefaultConstructorFunc calls new
        /// Cache() and values reach the object through the property Setters above.
        /// </summary>
        private IConstructorShape __CreateConstructor_Cache() => new SourceGenConstructorShape<Dorbeza.Services.Caching.ProductReviewCache.Cache, object>
        {
            DeclaringType = Cache,
            ParameterCount = 0,
            DefaultConstructorFunc = static () => new Dorbeza.Services.Caching.ProductReviewCache.Cache(),
            AttributeProviderFunc = static () => typeof(Dorbeza.Services.Caching.ProductReviewCache.Cache).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
            IsPublic = true,
        };

        /// <summary>
        /// Backing field for Cache; read by the Cache property and indirectly by the concurrent
        /// dictionary's ValueType.
        /// </summary>
        private ITypeShape<Dorbeza.Services.Caching.ProductReviewCache.Cache>? __Cache;
        /// <summary>
        /// Shape for int, needed as the UnderlyingType of both enum shapes.
        /// </summary>
        public ITypeShape<int> Int32 => __Int32 ?? __Init_Singleton(ref __Int32, __Create_Int32());
        private ITypeShape<int> __Create_Int32()
        {
            // A member-less object shape; the enum shapes rely only on this instance's identity as
            // their underlying type.
            var shape = new SourceGenObjectTypeShape<int>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for Int32; both enum factories read it through the Int32 property.
        /// </summary>
        private ITypeShape<int>? __Int32;
        /// <summary>
        /// Shape for the license status enum, used for the private _internalStatus field and the
        /// first constructor parameter.
        /// </summary>
        public ITypeShape<Dorbeza.CosmosV2.CustomerLicenseStatus> CustomerLicenseStatus => __CustomerLicenseStatus ?? __Init_Singleton(ref __CustomerLicenseStatus, __Create_CustomerLicenseStatus());
        private ITypeShape<Dorbeza.CosmosV2.CustomerLicenseStatus> __Create_CustomerLicenseStatus()
        {
            // Members maps each enum name to its int value using an ordinal comparer, so name
            // lookups are case-sensitive: "Active" matches, "active" does not. The capacity of 3
            // equals the number of entries, so the dictionary doesn't grow while being filled.
            var shape = new SourceGenEnumTypeShape<Dorbeza.CosmosV2.CustomerLicenseStatus, int>
            {
                UnderlyingType = Int32,
                Members = new global::System.Collections.Generic.Dictionary<string, int>(3, global::System.StringComparer.Ordinal)
                {
                    // Each value is cast to int to fit Dictionary<string, int> and agree with
                    // UnderlyingType; the table is fixed, so an enum member not listed here has no
                    // name entry.
                    ["Active"] = (int)Dorbeza.CosmosV2.CustomerLicenseStatus.Active,
                    ["Cancelled"] = (int)Dorbeza.CosmosV2.CustomerLicenseStatus.Cancelled,
                    ["Expired"] = (int)Dorbeza.CosmosV2.CustomerLicenseStatus.Expired,
                },
            };
            // Set last, once Members and UnderlyingType are in place.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for CustomerLicenseStatus; read by both the license property list and
        /// parameter list.
        /// </summary>
        private ITypeShape<Dorbeza.CosmosV2.CustomerLicenseStatus>? __CustomerLicenseStatus;
        /// <summary>
        /// Shape for a single license record, reached directly or as the element of
        /// CosmosCustomerLicense_Array.
        /// </summary>
        public ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense> CosmosCustomerLicense => __CosmosCustomerLicense ?? __Init_Singleton(ref __CosmosCustomerLicense, __Create_CosmosCustomerLicense());
        private ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense> __Create_CosmosCustomerLicense()
        {
            // IsRecordType true; the members are one private field plus six get-only properties,
            // and instances are built only through the non-public seven-argument constructor,
            // since no property Setters are supplied.
            var shape = new SourceGenObjectTypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense>
            {
                CreatePropertiesFunc = __CreateProperties_CosmosCustomerLicense,
                CreateConstructorFunc = __CreateConstructor_CosmosCustomerLicense,
                IsRecordType = true,
                IsTupleType = false,
            };
            // Provider is assigned after construction; the property and constructor delegates are
            // not run here.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Returns a ref to the private field _internalStatus without reflection; the runtime binds
        /// it by field name at call time, so renaming the field makes this accessor throw
        /// MissingFieldException when invoked.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "_internalStatus")]
        private static extern ref Dorbeza.CosmosV2.CustomerLicenseStatus __FieldAccessor_CosmosCustomerLicense__internalStatus(ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj);

        /// <summary>
        /// Binds to the constructor whose parameter types match this signature in order, so the
        /// non-public constructor can be called directly; the argument order must match the tuple
        /// items passed by ParameterizedConstructorFunc.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Constructor)]
        private static extern Dorbeza.Models.Cosmos.CosmosCustomerLicense __CtorAccessor_CosmosCustomerLicense(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate);

        /// <summary>
        /// Only getters are supplied, with IsSetterPublic false throughout, so values can be read
        /// from an instance but must enter through the constructor parameters below.
        /// </summary>
        private IPropertyShape[] __CreateProperties_CosmosCustomerLicense() => new IPropertyShape[]
        {
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, Dorbeza.CosmosV2.CustomerLicenseStatus>
            {
                // _internalStatus is a field, so IsField is true, the Getter reads it through the
                // UnsafeAccessor, IsGetterPublic is false, and the attribute lookup uses GetField
                // instead of GetProperty.
                Name = "_internalStatus",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = CustomerLicenseStatus,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => __FieldAccessor_CosmosCustomerLicense__internalStatus(ref obj),
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetField("_internalStatus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                IsField = true,
                IsGetterPublic = false,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.String>
            {
                Name = "Id",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = String,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.Id,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.Boolean>
            {
                Name = "IsTrial",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = Boolean,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsTrial,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsTrial", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.Boolean>
            {
                Name = "IsPurchase",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = Boolean,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsPurchase,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsPurchase", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.Boolean>
            {
                Name = "IsSubscription",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = Boolean,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsSubscription,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsSubscription", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.DateTime>
            {
                Name = "AcquiredDate",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = DateTime,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.AcquiredDate,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("AcquiredDate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(System.DateTime), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, System.Nullable<System.DateTime>>
            {
                Name = "ExpiryDate",
                DeclaringType = CosmosCustomerLicense,
                PropertyType = Nullable_DateTime,
                Getter = static (ref Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.ExpiryDate,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("ExpiryDate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(System.DateTime?), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = false,
                IsSetterNonNullable = false,
            },
        };

        /// <summary>
        /// The argument state is a 7-tuple whose items line up with the constructor parameters.
        /// ArgumentStateConstructorFunc starts it at default (Id null, flags false, AcquiredDate
        /// default(DateTime), ExpiryDate null); parameter Setters fill items by position;
        /// ParameterizedConstructorFunc then passes all seven in order to
        /// __CtorAccessor_CosmosCustomerLicense.
        /// </summary>
        private IConstructorShape __CreateConstructor_CosmosCustomerLicense() => new SourceGenConstructorShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense, (Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate)>
        {
            // IsPublic false, so the constructor is reached through the UnsafeAccessor rather than
            // new, and its attribute lookup includes NonPublic.
            DeclaringType = CosmosCustomerLicense,
            ParameterCount = 7,
            GetParametersFunc = __CreateConstructorParameters_CosmosCustomerLicense,
            ArgumentStateConstructorFunc = static () => default,
            ParameterizedConstructorFunc = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate) state) => __CtorAccessor_CosmosCustomerLicense(state._internalStatus, state.Id, state.IsTrial, state.IsPurchase, state.IsSubscription, state.AcquiredDate, state.ExpiryDate),
            AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null),
            IsPublic = false,
        };

        /// <summary>
        /// For each entry, Position, tuple item and GetParameters() index agree (0 to Item1 to [0],
        /// through 6 to Item7 to [6]); changing one without the others would route a value into the
        /// wrong argument. The Setters name unnamed tuple types, which are the same type as the
        /// named tuple because element names aren't part of the type.
        /// </summary>
        private IParameterShape[] __CreateConstructorParameters_CosmosCustomerLicense() => new IParameterShape[]
        {
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), Dorbeza.CosmosV2.CustomerLicenseStatus>
            {
                // IsRequired true with HasDefaultValue false: the constructor supplies no default
                // for this argument, so the DefaultValue listed here isn't one the constructor
                // declares.
                Position = 0,
                Name = "_internalStatus",
                ParameterType = CustomerLicenseStatus,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, Dorbeza.CosmosV2.CustomerLicenseStatus value) => state.Item1 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = Dorbeza.CosmosV2.CustomerLicenseStatus.Active,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.String>
            {
                // Id is a non-nullable string written into Item2; DefaultValue null only reflects
                // that no default exists.
                Position = 1,
                Name = "Id",
                ParameterType = String,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, string value) => state.Item2 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = null,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.Boolean>
            {
                // IsTrial goes into Item3; like every flag here it is required and has no declared
                // default.
                Position = 2,
                Name = "IsTrial",
                ParameterType = Boolean,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, bool value) => state.Item3 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[2],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.Boolean>
            {
                // IsPurchase goes into Item4, matching the fourth bool-typed slot of the accessor
                // signature.
                Position = 3,
                Name = "IsPurchase",
                ParameterType = Boolean,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, bool value) => state.Item4 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[3],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.Boolean>
            {
                // IsSubscription goes into Item5; the three bool parameters share one type, so
                // only Position and the Setter's item keep them apart.
                Position = 4,
                Name = "IsSubscription",
                ParameterType = Boolean,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, bool value) => state.Item5 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[4],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.DateTime>
            {
                // AcquiredDate goes into Item6 and uses the non-nullable DateTime shape.
                Position = 5,
                Name = "AcquiredDate",
                ParameterType = DateTime,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, System.DateTime value) => state.Item6 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default(System.DateTime),
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[5],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus, string Id, bool IsTrial, bool IsPurchase, bool IsSubscription, System.DateTime AcquiredDate, System.DateTime? ExpiryDate), System.Nullable<System.DateTime>>
            {
                // IsNonNullable false is unique to this parameter, matching DateTime?, so null is
                // an acceptable value for Item7; ParameterType is the Nullable_DateTime shape
                // rather than DateTime.
                Position = 6,
                Name = "ExpiryDate",
                ParameterType = Nullable_DateTime,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = false,
                Setter = static (ref (Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, System.DateTime, System.DateTime?) state, System.DateTime? value) => state.Item7 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = null,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(System.DateTime), typeof(System.DateTime?) }, null)?.GetParameters()[6],
            },
        };

        /// <summary>
        /// Backing field for CosmosCustomerLicense; every DeclaringType in the license lists reads
        /// it through the property.
        /// </summary>
        private ITypeShape<Dorbeza.Models.Cosmos.CosmosCustomerLicense>? __CosmosCustomerLicense;
        /// <summary>
        /// Shape for the product type enum, used as the Type member of CosmosID.
        /// </summary>
        public ITypeShape<Dorbeza.CosmosV2.ProductType> ProductType => __ProductType ?? __Init_Singleton(ref __ProductType, __Create_ProductType());
        private ITypeShape<Dorbeza.CosmosV2.ProductType> __Create_ProductType()
        {
            // Seven name-to-int entries with an ordinal, case-sensitive comparer; the capacity of
            // 7 equals the entry count.
            var shape = new SourceGenEnumTypeShape<Dorbeza.CosmosV2.ProductType, int>
            {
                UnderlyingType = Int32,
                Members = new global::System.Collections.Generic.Dictionary<string, int>(7, global::System.StringComparer.Ordinal)
                {
                    // Each name is paired with its enum member cast to int, so the table follows
                    // whatever values the enum declares.
                    ["Application"] = (int)Dorbeza.CosmosV2.ProductType.Application,
                    ["Element"] = (int)Dorbeza.CosmosV2.ProductType.Element,
                    ["Elementpack"] = (int)Dorbeza.CosmosV2.ProductType.Elementpack,
                    ["Library"] = (int)Dorbeza.CosmosV2.ProductType.Library,
                    ["Plugin"] = (int)Dorbeza.CosmosV2.ProductType.Plugin,
                    ["Project"] = (int)Dorbeza.CosmosV2.ProductType.Project,
                    ["Tutorial"] = (int)Dorbeza.CosmosV2.ProductType.Tutorial,
                },
            };
            // Set once Members is complete.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for ProductType; first filled when CosmosID's properties or parameters are
        /// requested, or when ProductType is read directly.
        /// </summary>
        private ITypeShape<Dorbeza.CosmosV2.ProductType>? __ProductType;
        /// <summary>
        /// Shape for the ID record used as the key of
        /// Dictionary_CosmosID_CosmosCustomerLicense_Array.
        /// </summary>
        public ITypeShape<Dorbeza.Models.CosmosID> CosmosID => __CosmosID ?? __Init_Singleton(ref __CosmosID, __Create_CosmosID());
        private ITypeShape<Dorbeza.Models.CosmosID> __Create_CosmosID()
        {
            // A record with two get-only properties and a public two-argument constructor, so
            // instances are built from Type and Id together.
            var shape = new SourceGenObjectTypeShape<Dorbeza.Models.CosmosID>
            {
                CreatePropertiesFunc = __CreateProperties_CosmosID,
                CreateConstructorFunc = __CreateConstructor_CosmosID,
                IsRecordType = true,
                IsTupleType = false,
            };
            // Provider is set before the shape is returned for storing.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Getter-only members, so an ID's values are read back but set only through the
        /// constructor.
        /// </summary>
        private IPropertyShape[] __CreateProperties_CosmosID() => new IPropertyShape[]
        {
            new SourceGenPropertyShape<Dorbeza.Models.CosmosID, Dorbeza.CosmosV2.ProductType>
            {
                // Type uses the ProductType enum shape; Id uses the String shape; both are marked
                // non-nullable.
                Name = "Type",
                DeclaringType = CosmosID,
                PropertyType = ProductType,
                Getter = static (ref Dorbeza.Models.CosmosID obj) => obj.Type,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.CosmosID).GetProperty("Type", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Dorbeza.CosmosV2.ProductType), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new SourceGenPropertyShape<Dorbeza.Models.CosmosID, System.String>
            {
                Name = "Id",
                DeclaringType = CosmosID,
                PropertyType = String,
                Getter = static (ref Dorbeza.Models.CosmosID obj) => obj.Id,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.CosmosID).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        };

        /// <summary>
        /// The argument state is a (Type, Id) tuple starting at default;
        /// ParameterizedConstructorFunc passes it to the public constructor with new.
        /// </summary>
        private IConstructorShape __CreateConstructor_CosmosID() => new SourceGenConstructorShape<Dorbeza.Models.CosmosID, (Dorbeza.CosmosV2.ProductType Type, string Id)>
        {
            // ParameterCount 2 must equal the length of the array returned by GetParametersFunc.
            DeclaringType = CosmosID,
            ParameterCount = 2,
            GetParametersFunc = __CreateConstructorParameters_CosmosID,
            ArgumentStateConstructorFunc = static () => default,
            ParameterizedConstructorFunc = static (ref (Dorbeza.CosmosV2.ProductType Type, string Id) state) => new Dorbeza.Models.CosmosID(state.Type, state.Id),
            AttributeProviderFunc = static () => typeof(Dorbeza.Models.CosmosID).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.ProductType), typeof(string) }, null),
            IsPublic = true,
        };

        /// <summary>
        /// Position 0 fills Item1 (Type) and Position 1 fills Item2 (Id), matching
        /// GetParameters()[0] and [1].
        /// </summary>
        private IParameterShape[] __CreateConstructorParameters_CosmosID() => new IParameterShape[]
        {
            new SourceGenParameterShape<(Dorbeza.CosmosV2.ProductType Type, string Id), Dorbeza.CosmosV2.ProductType>
            {
                // Required with no declared default; the Setter writes Item1.
                Position = 0,
                Name = "Type",
                ParameterType = ProductType,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.ProductType, string) state, Dorbeza.CosmosV2.ProductType value) => state.Item1 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = Dorbeza.CosmosV2.ProductType.Application,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.CosmosID).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.ProductType), typeof(string) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<(Dorbeza.CosmosV2.ProductType Type, string Id), System.String>
            {
                // Id is required and non-nullable; the Setter writes Item2.
                Position = 1,
                Name = "Id",
                ParameterType = String,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                Setter = static (ref (Dorbeza.CosmosV2.ProductType, string) state, string value) => state.Item2 = value,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = null,
                AttributeProviderFunc = static () => typeof(Dorbeza.Models.CosmosID).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(Dorbeza.CosmosV2.ProductType), typeof(string) }, null)?.GetParameters()[1],
            },
        };

        /// <summary>
        /// Backing field for CosmosID; set on first use, including when the dictionary shape reads
        /// its KeyType.
        /// </summary>
        private ITypeShape<Dorbeza.Models.CosmosID>? __CosmosID;
        /// <summary>
        /// Shape for string, used for Id members, Id parameters and the concurrent dictionary's
        /// keys.
        /// </summary>
        public ITypeShape<string> String => __String ?? __Init_Singleton(ref __String, __Create_String());
        private ITypeShape<string> __Create_String()
        {
            // A member-less object shape, like the other primitive shapes in this provider.
            var shape = new SourceGenObjectTypeShape<string>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for String.
        /// </summary>
        private ITypeShape<string>? __String;
        /// <summary>
        /// Shape for the dictionary mapping each ID to its array of licenses.
        /// </summary>
        public ITypeShape<global::System.Collections.Generic.Dictionary<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>> Dictionary_CosmosID_CosmosCustomerLicense_Array => __Dictionary_CosmosID_CosmosCustomerLicense_Array ?? __Init_Singleton(ref __Dictionary_CosmosID_CosmosCustomerLicense_Array, __Create_Dictionary_CosmosID_CosmosCustomerLicense_Array());
        private ITypeShape<global::System.Collections.Generic.Dictionary<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>> __Create_Dictionary_CosmosID_CosmosCustomerLicense_Array()
        {
            // Built by creating an empty dictionary and adding pairs one at a time (Mutable
            // strategy); GetDictionaryFunc returns the dictionary itself because it already
            // implements the dictionary interfaces.
            var shape = new SourceGenDictionaryTypeShape<global::System.Collections.Generic.Dictionary<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>, Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>
            {
                // Reading KeyType and ValueType builds the CosmosID and array shapes if needed.
                // MutableConstructorFunc pre-sizes when a capacity is given, e.g. Capacity 10
                // yields new Dictionary(10, comparer); with a null comparer Dictionary uses its
                // default equality comparer. AddKeyValuePairFunc assigns through the indexer, so a
                // duplicate key keeps the last array added.
                KeyType = CosmosID,
                ValueType = CosmosCustomerLicense_Array,
                GetDictionaryFunc = static obj => obj,
                SupportedComparer = CollectionComparerOptions.EqualityComparer,
                ConstructionStrategy = CollectionConstructionStrategy.Mutable,
                MutableConstructorFunc = static (in CollectionConstructionOptions<Dorbeza.Models.CosmosID> options) => options.Capacity.HasValue ? new (options.Capacity.Value, options.EqualityComparer) : new (options.EqualityComparer),
                AddKeyValuePairFunc = static (ref global::System.Collections.Generic.Dictionary<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> dict, global::System.Collections.Generic.KeyValuePair<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> kvp) => dict[kvp.Key] = kvp.Value,
            };
            // Provider is assigned after the key and value shapes are resolved.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for the dictionary shape.
        /// </summary>
        private ITypeShape<global::System.Collections.Generic.Dictionary<Dorbeza.Models.CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>>? __Dictionary_CosmosID_CosmosCustomerLicense_Array;
        /// <summary>
        /// Optional shape for DateTime?, used by the ExpiryDate property and parameter.
        /// </summary>
        public ITypeShape<System.DateTime?> Nullable_DateTime => __Nullable_DateTime ?? __Init_Singleton(ref __Nullable_DateTime, __Create_Nullable_DateTime());
        private ITypeShape<System.DateTime?> __Create_Nullable_DateTime()
        {
            // NoneConstructor yields null and SomeConstructor wraps a DateTime. Deconstructor sets
            // the out element and returns a flag in one expression: a value v gives element v and
            // true; null gives default(DateTime) and false.
            var shape = new SourceGenOptionalTypeShape<System.DateTime?, System.DateTime>
            {
                ElementType = DateTime,
                NoneConstructor = static () => null,
                SomeConstructor = static t => t,
                Deconstructor = static (System.DateTime? optional, out System.DateTime element) => optional.HasValue ? ((element = optional.Value), true).Item2 : ((element = default(System.DateTime)), false).Item2,
            };
            // Set after ElementType has resolved the DateTime shape.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for Nullable_DateTime.
        /// </summary>
        private ITypeShape<System.DateTime?>? __Nullable_DateTime;
        /// <summary>
        /// Shape for the concurrent map from string keys to Cache entries.
        /// </summary>
        public ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, Dorbeza.Services.Caching.ProductReviewCache.Cache>> ConcurrentDictionary_String_Cache => __ConcurrentDictionary_String_Cache ?? __Init_Singleton(ref __ConcurrentDictionary_String_Cache, __Create_ConcurrentDictionary_String_Cache());
        private ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, Dorbeza.Services.Caching.ProductReviewCache.Cache>> __Create_ConcurrentDictionary_String_Cache()
        {
            // Filled by adding pairs to an empty instance; only the comparer from the options is
            // applied.
            var shape = new SourceGenDictionaryTypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, Dorbeza.Services.Caching.ProductReviewCache.Cache>, string, Dorbeza.Services.Caching.ProductReviewCache.Cache>
            {
                // When options.EqualityComparer is null the parameterless constructor is used,
                // otherwise the comparer is passed in. Adds go through the indexer, so a repeated
                // key replaces the earlier Cache.
                KeyType = String,
                ValueType = Cache,
                GetDictionaryFunc = static obj => obj,
                SupportedComparer = CollectionComparerOptions.EqualityComparer,
                ConstructionStrategy = CollectionConstructionStrategy.Mutable,
                MutableConstructorFunc = static (in CollectionConstructionOptions<string> options) => options.EqualityComparer is null ? new () : new (options.EqualityComparer),
                AddKeyValuePairFunc = static (ref global::System.Collections.Concurrent.ConcurrentDictionary<string, Dorbeza.Services.Caching.ProductReviewCache.Cache> dict, global::System.Collections.Generic.KeyValuePair<string, Dorbeza.Services.Caching.ProductReviewCache.Cache> kvp) => dict[kvp.Key] = kvp.Value,
            };
            // Provider is set once the String and Cache shapes have been resolved.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for ConcurrentDictionary_String_Cache.
        /// </summary>
        private ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, Dorbeza.Services.Caching.ProductReviewCache.Cache>>? __ConcurrentDictionary_String_Cache;
        /// <summary>
        /// Shape for the list of timestamps held in Cache.Requests.
        /// </summary>
        public ITypeShape<global::System.Collections.Generic.List<System.DateTime>> List_DateTime => __List_DateTime ?? __Init_Singleton(ref __List_DateTime, __Create_List_DateTime());
        private ITypeShape<global::System.Collections.Generic.List<System.DateTime>> __Create_List_DateTime()
        {
            // Built by appending to an empty list, so elements keep the order in which they are
            // added.
            var shape = new SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<System.DateTime>, System.DateTime>
            {
                // With a capacity the list is pre-sized, e.g. Capacity 5 yields new List(5);
                // otherwise it starts empty. AddElementFunc appends one DateTime per call.
                ElementType = DateTime,
                ConstructionStrategy = CollectionConstructionStrategy.Mutable,
                MutableConstructorFunc = (in CollectionConstructionOptions<System.DateTime> options) => options.Capacity.HasValue ? new (options.Capacity.Value) : new (),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerableFunc = obj => obj,
                AddElementFunc = static (ref global::System.Collections.Generic.List<System.DateTime> obj, System.DateTime value) => obj.Add(value),
                IsAsyncEnumerable = false,
                Rank = 1,
            };
            // Provider is set after ElementType has resolved the DateTime shape.
            shape.Provider = this;
            return shape;
        }

        /// <summary>
        /// Backing field for List_DateTime; first filled when Cache's Requests property is
        /// described or List_DateTime is read directly.
        /// </summary>
        private ITypeShape<global::System.Collections.Generic.List<System.DateTime>>? __List_DateTime;
    }
}
#nullable disable
#pragma warning restore
