using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using Dorbeza.CosmosV2.State;
using State = Dorbeza.CosmosV2.State;

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchInlineBuilder
        : global::StrawberryShake.OperationResultBuilder<
            IProductSearchInlineResult
        >
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;

        public ProductSearchInlineBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IProductSearchInlineResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.CosmosV2.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                IProductSearchInlineResult>
            ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            return new State.ProductSearchInlineResultInfo(Deserialize_NonNullableIProductSearchInline_Products_search(obj.GetPropertyOrNull("products_search")));
        }

        private State.ProductsSearchResultData Deserialize_NonNullableIProductSearchInline_Products_search(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductsSearchResultData(__typename, Deserialize_NonNullableIProductDataNonNullableArray(obj.GetPropertyOrNull("items")), null);
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<State.IProductData>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductData(element));
            }

            return list;
        }

        private State.IProductData Deserialize_NonNullableIProductData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductApi", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductApiData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null);
            }

            if (__typename?.Equals("ProductApplication", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductApplicationData(__typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductElementPackData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, default(ProductVersionType?), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductLibraryData(__typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(global::System.Double?), default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductPluginData(__typename, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("ProductProject", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductProjectData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null);
            }

            if (__typename?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) ?? false)
            {
                return new State.ProductTutorialData(__typename, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, default(ProductVersionType?), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), null, null, null, null, null, null, null, null);
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.String Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        private ProductType Deserialize_NonNullableProductType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productTypeParser.Parse(obj.Value.GetString())!;
        }
    }
}
