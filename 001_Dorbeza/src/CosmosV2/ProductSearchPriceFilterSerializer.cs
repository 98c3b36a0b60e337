using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductSearchPriceFilterSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductSearchPriceFilter>
    {
        public string TypeName => "ProductSearchPriceFilter";

        public global::Dorbeza.CosmosV2.ProductSearchPriceFilter Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "all":
                    return global::Dorbeza.CosmosV2.ProductSearchPriceFilter.All;
                case "onlyFree":
                    return global::Dorbeza.CosmosV2.ProductSearchPriceFilter.Onlyfree;
                case "onlyPaid":
                    return global::Dorbeza.CosmosV2.ProductSearchPriceFilter.Onlypaid;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductSearchPriceFilter");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductSearchPriceFilter val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductSearchPriceFilter.All:
                        return "all";
                    case global::Dorbeza.CosmosV2.ProductSearchPriceFilter.Onlyfree:
                        return "onlyFree";
                    case global::Dorbeza.CosmosV2.ProductSearchPriceFilter.Onlypaid:
                        return "onlyPaid";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchPriceFilter value '{runtimeValue}' can't be converted to string");
        }
    }
}
