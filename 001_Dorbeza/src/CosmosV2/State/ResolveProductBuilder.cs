/*
 * Turns the JSON data of a resolve-product operation into typed product data. BuildData reads the
 * "product" object and dispatches on its exact __typename to one of seven concrete data records.
 * Each record gets only the typename, id and productType, and every other constructor argument is
 * passed as null or default. The id and productType values go through two required-value helpers.
 * These reject absent or null JSON and convert strings with the String and ProductType parsers
 * resolved in the constructor.
 */
using System;
using System.Text;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ResolveProductBuilder : global::StrawberryShake.OperationResultBuilder<IResolveProductResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;

        /// <summary>
        /// Throws ArgumentNullException for a null factory. Throws ArgumentException if the
        /// resolver has no parser for "ProductType" or "String", so a misconfigured resolver fails
        /// here and not on the first response.
        /// </summary>
        public ResolveProductBuilder(global::StrawberryShake.IOperationResultDataFactory<IResolveProductResult> resultDataFactory, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IResolveProductResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new ResolveProductResultInfo(
                Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
        }

        private IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            // product is required: an absent member and a JSON null both throw
            // ArgumentNullException. A missing __typename makes GetProperty throw
            // KeyNotFoundException.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String typename = obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ? throw new global::System.ArgumentNullException() : obj.Value.GetProperty("__typename").GetString();

            // Typenames are compared ordinally and case-sensitively, one at a time, and the first
            // match returns. A null typename, or one outside these seven, falls through to
            // NotSupportedException.
            if (typename?.Equals("ProductApi", global::System.StringComparison.Ordinal) == true)
            {
                // Only id and productType come from the JSON. Every other slot is null, or default
                // for the nullable ProductVersionType, so readers of this result get no other
                // product fields.
                return new ProductApiData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductApplication", global::System.StringComparison.Ordinal) == true)
            {
                // The position of id and productType differs per record. Here two leading nulls
                // make id the fourth argument, while ProductApiData and ProductProjectData take id
                // second. Follow each constructor's parameter order when editing these calls.
                return new ProductApplicationData(typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                // ProductElementPackData takes id second but productType seventh, with four nulls
                // between them.
                return new ProductElementPackData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null, null, Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) == true)
            {
                // ProductLibraryData has an extra nullable Double slot before the
                // ProductVersionType slot, and both are left at default.
                return new ProductLibraryData(typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::System.Double>), default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPluginData(typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductProject", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductProjectData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null);
            }

            if (typename?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) == true)
            {
                // ProductTutorialData has a single leading null, which puts id third and
                // productType fourth.
                return new ProductTutorialData(typename, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Nullable<global::Dorbeza.CosmosV2.ProductVersionType>), null, null, null, null, null, null, null, null, null, null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Every branch above uses this for id. An absent member or a JSON null throws
        /// ArgumentNullException, so a product with no id never yields data. Otherwise the string
        /// value is passed through the String parser.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ? throw new global::System.ArgumentNullException() : _stringParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Follows the same required-value rule as the string helper, but converts with the
        /// ProductType parser. A null productType throws before the parser sees it.
        /// </summary>
        private Dorbeza.CosmosV2.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ? throw new global::System.ArgumentNullException() : _productTypeParser.Parse(obj.Value.GetString());
        }
    }
}
