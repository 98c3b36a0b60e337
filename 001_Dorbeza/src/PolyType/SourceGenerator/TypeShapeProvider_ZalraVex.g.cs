#nullable enable

#pragma warning disable
namespace PolyType.SourceGenerator
{
    /// <summary>Represents a TypeShapeProvider generated for assembly ZalraVex.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("PolyType.SourceGenerator.PolyTypeGenerator", "1.0.0.15-rc.3+0325886f65")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class TypeShapeProvider_ZalraVex : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>Gets the default TypeShapeProvider instance for the ZalraVex assembly;</summary>
        public static global::PolyType.SourceGenerator.TypeShapeProvider_ZalraVex Default { get; } = new();

        private TypeShapeProvider_ZalraVex() { }
        private T __Init_Singleton<T>(ref T? field, T value) where T : class
        {
            T result = global::System.Threading.Interlocked.CompareExchange(ref field, value, null) ?? value;
            return result;
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>? __CosmosCustomerLicense_Array;
        public global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> CosmosCustomerLicense_Array
        {
            get => __CosmosCustomerLicense_Array ?? __Init_Singleton(ref __CosmosCustomerLicense_Array, __Create_CosmosCustomerLicense_Array());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> __Create_CosmosCustomerLicense_Array()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[], global::Dorbeza.Models.Cosmos.CosmosCustomerLicense>
            {
                ElementType = CosmosCustomerLicense,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Parameterized,
                ParameterizedConstructorFunc = static (global::System.ReadOnlySpan<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense> values, in global::PolyType.Abstractions.CollectionConstructionOptions<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense> options) => values.ToArray(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerableFunc = static obj => obj,
                IsAsyncEnumerable = false,
                IsSetType = false,
                Rank = 1,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::System.Nullable<global::System.DateTime>>? __Nullable_DateTime;
        public global::PolyType.ITypeShape<global::System.Nullable<global::System.DateTime>> Nullable_DateTime
        {
            get => __Nullable_DateTime ?? __Init_Singleton(ref __Nullable_DateTime, __Create_Nullable_DateTime());
        }

        private global::PolyType.ITypeShape<global::System.Nullable<global::System.DateTime>> __Create_Nullable_DateTime()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenOptionalTypeShape<global::System.Nullable<global::System.DateTime>, global::System.DateTime>
            {
                ElementType = DateTime,
                NoneConstructor = static () => default,
                SomeConstructor = static (t) => t,
                Deconstructor = static (global::System.Nullable<global::System.DateTime> optional, out global::System.DateTime element) =>
                {
                    if (!optional.HasValue)
                    {
                        element = default;
                        return false;
                    }

                    element = optional.Value;
                    return true;
                },

            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>>? __Dictionary_CosmosID_CosmosCustomerLicense_Array;
        public global::PolyType.ITypeShape<global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>> Dictionary_CosmosID_CosmosCustomerLicense_Array
        {
            get => __Dictionary_CosmosID_CosmosCustomerLicense_Array ?? __Init_Singleton(ref __Dictionary_CosmosID_CosmosCustomerLicense_Array, __Create_Dictionary_CosmosID_CosmosCustomerLicense_Array());
        }

        private global::PolyType.ITypeShape<global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>> __Create_Dictionary_CosmosID_CosmosCustomerLicense_Array()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenDictionaryTypeShape<global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>, global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>
            {
                KeyType = CosmosID,
                ValueType = CosmosCustomerLicense_Array,
                GetDictionaryFunc = static (obj) => obj,
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.EqualityComparer,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructorFunc = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Dorbeza.Models.CosmosID> options) => new global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]>(options.Capacity ?? 0, options.EqualityComparer),
                OverwritingInserter = static (ref global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> dict, global::Dorbeza.Models.CosmosID key, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[] value) => { dict[key] = value; return true; },
                DiscardingInserter = static (ref global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> dict, global::Dorbeza.Models.CosmosID key, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[] value) => dict.TryAdd(key, value),
                ThrowingInserter = static (ref global::System.Collections.Generic.Dictionary<global::Dorbeza.Models.CosmosID, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[]> dict, global::Dorbeza.Models.CosmosID key, global::Dorbeza.Models.Cosmos.CosmosCustomerLicense[] value) => { dict.Add(key, value); return true; },
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>>? __ConcurrentDictionary_String_Cache;
        public global::PolyType.ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>> ConcurrentDictionary_String_Cache
        {
            get => __ConcurrentDictionary_String_Cache ?? __Init_Singleton(ref __ConcurrentDictionary_String_Cache, __Create_ConcurrentDictionary_String_Cache());
        }

        private global::PolyType.ITypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>> __Create_ConcurrentDictionary_String_Cache()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenDictionaryTypeShape<global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>, string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>
            {
                KeyType = String,
                ValueType = Cache,
                GetDictionaryFunc = static (obj) => obj,
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.EqualityComparer,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructorFunc = static (in global::PolyType.Abstractions.CollectionConstructionOptions<string> options) => new global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>(options.EqualityComparer),
                OverwritingInserter = static (ref global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache> dict, string key, global::Dorbeza.Services.Caching.ProductReviewCache.Cache value) => { dict[key] = value; return true; },
                DiscardingInserter = static (ref global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache> dict, string key, global::Dorbeza.Services.Caching.ProductReviewCache.Cache value) => dict.TryAdd(key, value),
                ThrowingInserter = global::PolyType.SourceGenModel.CollectionHelpers.CreateDictionaryInserter<global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>, string, global::Dorbeza.Services.Caching.ProductReviewCache.Cache>(global::PolyType.Abstractions.DictionaryInsertionMode.Throw),
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<string>? __String;
        public global::PolyType.ITypeShape<string> String
        {
            get => __String ?? __Init_Singleton(ref __String, __Create_String());
        }

        private global::PolyType.ITypeShape<string> __Create_String()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<string>
            {
                IsRecordType = false,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache>? __Cache;
        public global::PolyType.ITypeShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache> Cache
        {
            get => __Cache ?? __Init_Singleton(ref __Cache, __Create_Cache());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache> __Create_Cache()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache>
            {
                CreatePropertiesFunc = __CreateProperties_Cache,
                CreateConstructorFunc = __CreateConstructor_Cache,
                IsRecordType = false,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Cache()
        {

            return [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache, global::System.Collections.Generic.List<global::System.DateTime>>
                {
                    Position = 0,
                    Name = "Requests",
                    DeclaringType = Cache,
                    PropertyType = List_DateTime,
                    Getter = static (ref global::Dorbeza.Services.Caching.ProductReviewCache.Cache obj) => obj.Requests,
                    Setter = static (ref global::Dorbeza.Services.Caching.ProductReviewCache.Cache obj, global::System.Collections.Generic.List<global::System.DateTime> value) => obj.Requests = value,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Services.Caching.ProductReviewCache.Cache).GetProperty("Requests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::System.DateTime>), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache, bool>
                {
                    Position = 1,
                    Name = "UserHasReviewed",
                    DeclaringType = Cache,
                    PropertyType = Boolean,
                    Getter = static (ref global::Dorbeza.Services.Caching.ProductReviewCache.Cache obj) => obj.UserHasReviewed,
                    Setter = static (ref global::Dorbeza.Services.Caching.ProductReviewCache.Cache obj, bool value) => obj.UserHasReviewed = value,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Services.Caching.ProductReviewCache.Cache).GetProperty("UserHasReviewed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
            ];
        }

        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_Cache()
        {
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Services.Caching.ProductReviewCache.Cache, global::PolyType.SourceGenModel.EmptyArgumentState>
            {
                DeclaringType = Cache,
                DefaultConstructorFunc = static () => new global::Dorbeza.Services.Caching.ProductReviewCache.Cache(),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Services.Caching.ProductReviewCache.Cache).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                IsPublic = true,
            };
        }

        private global::PolyType.ITypeShape<global::System.DateTime>? __DateTime;
        public global::PolyType.ITypeShape<global::System.DateTime> DateTime
        {
            get => __DateTime ?? __Init_Singleton(ref __DateTime, __Create_DateTime());
        }

        private global::PolyType.ITypeShape<global::System.DateTime> __Create_DateTime()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::System.DateTime>
            {
                IsRecordType = false,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<int>? __Int32;
        public global::PolyType.ITypeShape<int> Int32
        {
            get => __Int32 ?? __Init_Singleton(ref __Int32, __Create_Int32());
        }

        private global::PolyType.ITypeShape<int> __Create_Int32()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<int>
            {
                IsRecordType = false,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.ProductType>? __ProductType;
        public global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.ProductType> ProductType
        {
            get => __ProductType ?? __Init_Singleton(ref __ProductType, __Create_ProductType());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.ProductType> __Create_ProductType()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenEnumTypeShape<global::Dorbeza.CosmosV2.ProductType, int>
            {
                UnderlyingType = Int32,
                Members = __CreateMemberDictionary_ProductType(),
            };

            shape.Provider = this;
            return shape;
        }

        private static global::System.Collections.Generic.IReadOnlyDictionary<string, int> __CreateMemberDictionary_ProductType()
        {
            return new global::System.Collections.Generic.Dictionary<string, int>
            {
                ["Api"] = (int)global::Dorbeza.CosmosV2.ProductType.Api,
                ["Application"] = (int)global::Dorbeza.CosmosV2.ProductType.Application,
                ["Element"] = (int)global::Dorbeza.CosmosV2.ProductType.Element,
                ["Elementpack"] = (int)global::Dorbeza.CosmosV2.ProductType.Elementpack,
                ["Library"] = (int)global::Dorbeza.CosmosV2.ProductType.Library,
                ["Plugin"] = (int)global::Dorbeza.CosmosV2.ProductType.Plugin,
                ["Project"] = (int)global::Dorbeza.CosmosV2.ProductType.Project,
                ["Tutorial"] = (int)global::Dorbeza.CosmosV2.ProductType.Tutorial,
            };
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Models.CosmosID>? __CosmosID;
        public global::PolyType.ITypeShape<global::Dorbeza.Models.CosmosID> CosmosID
        {
            get => __CosmosID ?? __Init_Singleton(ref __CosmosID, __Create_CosmosID());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Models.CosmosID> __Create_CosmosID()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Models.CosmosID>
            {
                CreatePropertiesFunc = __CreateProperties_CosmosID,
                CreateConstructorFunc = __CreateConstructor_CosmosID,
                IsRecordType = true,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_CosmosID()
        {

            return [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.CosmosID, global::Dorbeza.CosmosV2.ProductType>
                {
                    Position = 0,
                    Name = "Type",
                    DeclaringType = CosmosID,
                    PropertyType = ProductType,
                    Getter = static (ref global::Dorbeza.Models.CosmosID obj) => obj.Type,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.CosmosV2.ProductType), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.CosmosID, string>
                {
                    Position = 1,
                    Name = "Id",
                    DeclaringType = CosmosID,
                    PropertyType = String,
                    Getter = static (ref global::Dorbeza.Models.CosmosID obj) => obj.Id,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.CosmosID, bool>
                {
                    Position = 2,
                    Name = "IsHidden",
                    DeclaringType = CosmosID,
                    PropertyType = Boolean,
                    Getter = static (ref global::Dorbeza.Models.CosmosID obj) => obj.IsHidden,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetProperty("IsHidden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
            ];
        }

        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_CosmosID()
        {
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Models.CosmosID, global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)>>
            {
                DeclaringType = CosmosID,
                GetParametersFunc = __CreateConstructorParameters_CosmosID,
                ArgumentStateConstructorFunc = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)>((default, default), 2, 3),
                ParameterizedConstructorFunc = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)> state) => new global::Dorbeza.Models.CosmosID(state.Arguments.Item1, state.Arguments.Item2),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.ProductType), typeof(string)], null),
                IsPublic = true,
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_CosmosID()
        {

            return [
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)>, global::Dorbeza.CosmosV2.ProductType>
                {
                    Position = 0,
                    Name = "Type",
                    ParameterType = ProductType,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = global::Dorbeza.CosmosV2.ProductType.Api,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)> state) => state.Arguments.Item1,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)> state, global::Dorbeza.CosmosV2.ProductType value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.ProductType), typeof(string)], null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)>, string>
                {
                    Position = 1,
                    Name = "Id",
                    ParameterType = String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)> state) => state.Arguments.Item2,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.ProductType, string)> state, string value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.CosmosID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.ProductType), typeof(string)], null)?.GetParameters()[1],
                },
            ];
        }

        private global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.CustomerLicenseStatus>? __CustomerLicenseStatus;
        public global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.CustomerLicenseStatus> CustomerLicenseStatus
        {
            get => __CustomerLicenseStatus ?? __Init_Singleton(ref __CustomerLicenseStatus, __Create_CustomerLicenseStatus());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.CosmosV2.CustomerLicenseStatus> __Create_CustomerLicenseStatus()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenEnumTypeShape<global::Dorbeza.CosmosV2.CustomerLicenseStatus, int>
            {
                UnderlyingType = Int32,
                Members = __CreateMemberDictionary_CustomerLicenseStatus(),
            };

            shape.Provider = this;
            return shape;
        }

        private static global::System.Collections.Generic.IReadOnlyDictionary<string, int> __CreateMemberDictionary_CustomerLicenseStatus()
        {
            return new global::System.Collections.Generic.Dictionary<string, int>
            {
                ["Active"] = (int)global::Dorbeza.CosmosV2.CustomerLicenseStatus.Active,
                ["Cancelled"] = (int)global::Dorbeza.CosmosV2.CustomerLicenseStatus.Cancelled,
                ["Expired"] = (int)global::Dorbeza.CosmosV2.CustomerLicenseStatus.Expired,
            };
        }

        [global::System.Runtime.CompilerServices.UnsafeAccessor(global::System.Runtime.CompilerServices.UnsafeAccessorKind.Field, Name = "_internalStatus")]
        private static extern ref global::Dorbeza.CosmosV2.CustomerLicenseStatus __FieldAccessor_CosmosCustomerLicense__internalStatus(ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj);

        [global::System.Runtime.CompilerServices.UnsafeAccessor(global::System.Runtime.CompilerServices.UnsafeAccessorKind.Constructor)]
        private static extern global::Dorbeza.Models.Cosmos.CosmosCustomerLicense __CtorAccessor_CosmosCustomerLicense(
            global::Dorbeza.CosmosV2.CustomerLicenseStatus _internalStatus,
            string Id,
            bool IsTrial,
            bool IsPurchase,
            bool IsSubscription,
            global::System.DateTime AcquiredDate,
            global::System.Nullable<global::System.DateTime> ExpiryDate
        );

        private global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense>? __CosmosCustomerLicense;
        public global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense> CosmosCustomerLicense
        {
            get => __CosmosCustomerLicense ?? __Init_Singleton(ref __CosmosCustomerLicense, __Create_CosmosCustomerLicense());
        }

        private global::PolyType.ITypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense> __Create_CosmosCustomerLicense()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense>
            {
                CreatePropertiesFunc = __CreateProperties_CosmosCustomerLicense,
                CreateConstructorFunc = __CreateConstructor_CosmosCustomerLicense,
                IsRecordType = true,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_CosmosCustomerLicense()
        {

            return [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, global::Dorbeza.CosmosV2.CustomerLicenseStatus>
                {
                    Position = 0,
                    Name = "_internalStatus",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = CustomerLicenseStatus,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => TypeShapeProvider_ZalraVex.__FieldAccessor_CosmosCustomerLicense__internalStatus(ref obj),
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetField("_internalStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                    IsField = true,
                    IsGetterPublic = false,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, string>
                {
                    Position = 1,
                    Name = "Id",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = String,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.Id,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, bool>
                {
                    Position = 2,
                    Name = "IsTrial",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = Boolean,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsTrial,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsTrial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, bool>
                {
                    Position = 3,
                    Name = "IsPurchase",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = Boolean,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsPurchase,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsPurchase", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, bool>
                {
                    Position = 4,
                    Name = "IsSubscription",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = Boolean,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.IsSubscription,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("IsSubscription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, global::System.DateTime>
                {
                    Position = 5,
                    Name = "AcquiredDate",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = DateTime,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.AcquiredDate,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("AcquiredDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, global::System.Nullable<global::System.DateTime>>
                {
                    Position = 6,
                    Name = "ExpiryDate",
                    DeclaringType = CosmosCustomerLicense,
                    PropertyType = Nullable_DateTime,
                    Getter = static (ref global::Dorbeza.Models.Cosmos.CosmosCustomerLicense obj) => obj.ExpiryDate,
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetProperty("ExpiryDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Type.EmptyTypes, null),
                    IsField = false,
                    IsGetterPublic = true,
                    IsSetterPublic = false,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false,
                },
            ];
        }

        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_CosmosCustomerLicense()
        {
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Models.Cosmos.CosmosCustomerLicense, global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>>
            {
                DeclaringType = CosmosCustomerLicense,
                GetParametersFunc = __CreateConstructorParameters_CosmosCustomerLicense,
                ArgumentStateConstructorFunc = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>((default, default, default, default, default, default, default), 7, 127),
                ParameterizedConstructorFunc = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => TypeShapeProvider_ZalraVex.__CtorAccessor_CosmosCustomerLicense(state.Arguments.Item1, state.Arguments.Item2, state.Arguments.Item3, state.Arguments.Item4, state.Arguments.Item5, state.Arguments.Item6, state.Arguments.Item7),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null),
                IsPublic = false,
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_CosmosCustomerLicense()
        {

            return [
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, global::Dorbeza.CosmosV2.CustomerLicenseStatus>
                {
                    Position = 0,
                    Name = "_internalStatus",
                    ParameterType = CustomerLicenseStatus,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = global::Dorbeza.CosmosV2.CustomerLicenseStatus.Active,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item1,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, global::Dorbeza.CosmosV2.CustomerLicenseStatus value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, string>
                {
                    Position = 1,
                    Name = "Id",
                    ParameterType = String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item2,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, string value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, bool>
                {
                    Position = 2,
                    Name = "IsTrial",
                    ParameterType = Boolean,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = false,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item3,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, bool value) => { state.Arguments.Item3 = value; state.MarkArgumentSet(2); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[2],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, bool>
                {
                    Position = 3,
                    Name = "IsPurchase",
                    ParameterType = Boolean,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = false,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item4,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, bool value) => { state.Arguments.Item4 = value; state.MarkArgumentSet(3); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[3],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, bool>
                {
                    Position = 4,
                    Name = "IsSubscription",
                    ParameterType = Boolean,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = false,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item5,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, bool value) => { state.Arguments.Item5 = value; state.MarkArgumentSet(4); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[4],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, global::System.DateTime>
                {
                    Position = 5,
                    Name = "AcquiredDate",
                    ParameterType = DateTime,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = default,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item6,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, global::System.DateTime value) => { state.Arguments.Item6 = value; state.MarkArgumentSet(5); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[5],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)>, global::System.Nullable<global::System.DateTime>>
                {
                    Position = 6,
                    Name = "ExpiryDate",
                    ParameterType = Nullable_DateTime,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = false,
                    IsPublic = true,
                    HasDefaultValue = false,
                    DefaultValue = default,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state) => state.Arguments.Item7,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::Dorbeza.CosmosV2.CustomerLicenseStatus, string, bool, bool, bool, global::System.DateTime, global::System.Nullable<global::System.DateTime>)> state, global::System.Nullable<global::System.DateTime> value) => { state.Arguments.Item7 = value; state.MarkArgumentSet(6); },
                    AttributeProviderFunc = static () => typeof(global::Dorbeza.Models.Cosmos.CosmosCustomerLicense).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Dorbeza.CosmosV2.CustomerLicenseStatus), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(global::System.DateTime), typeof(global::System.Nullable<global::System.DateTime>)], null)?.GetParameters()[6],
                },
            ];
        }

        private global::PolyType.ITypeShape<bool>? __Boolean;
        public global::PolyType.ITypeShape<bool> Boolean
        {
            get => __Boolean ?? __Init_Singleton(ref __Boolean, __Create_Boolean());
        }

        private global::PolyType.ITypeShape<bool> __Create_Boolean()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<bool>
            {
                IsRecordType = false,
                IsTupleType = false,
            };

            shape.Provider = this;
            return shape;
        }

        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::System.DateTime>>? __List_DateTime;
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::System.DateTime>> List_DateTime
        {
            get => __List_DateTime ?? __Init_Singleton(ref __List_DateTime, __Create_List_DateTime());
        }

        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::System.DateTime>> __Create_List_DateTime()
        {
            var shape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::System.DateTime>, global::System.DateTime>
            {
                ElementType = DateTime,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructorFunc = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::System.DateTime> options) => new global::System.Collections.Generic.List<global::System.DateTime>(options.Capacity ?? 0),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerableFunc = static (global::System.Collections.Generic.List<global::System.DateTime> obj) => obj,
                AppenderFunc = static (ref global::System.Collections.Generic.List<global::System.DateTime> obj, global::System.DateTime value) => { obj.Add(value); return true; },
                IsAsyncEnumerable = false,
                IsSetType = false,
                Rank = 1,
            };

            shape.Provider = this;
            return shape;
        }
    }
}
