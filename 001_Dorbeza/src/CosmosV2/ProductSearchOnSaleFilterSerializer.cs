using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductSearchOnSaleFilterSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter>
    {
        public string TypeName => "ProductSearchOnSaleFilter";

        public global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "all":
                    return global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.All;
                case "notOnSale":
                    return global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.Notonsale;
                case "onSale":
                    return global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.Onsale;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductSearchOnSaleFilter");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.All:
                        return "all";
                    case global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.Notonsale:
                        return "notOnSale";
                    case global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter.Onsale:
                        return "onSale";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchOnSaleFilter value '{runtimeValue}' can't be converted to string");
        }
    }
}
