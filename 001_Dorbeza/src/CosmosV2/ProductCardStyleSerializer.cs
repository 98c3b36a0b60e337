using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductCardStyleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductCardStyle>
    {
        public string TypeName => "ProductCardStyle";

        public global::Dorbeza.CosmosV2.ProductCardStyle Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "compact":
                    return global::Dorbeza.CosmosV2.ProductCardStyle.Compact;
                case "elementPack":
                    return global::Dorbeza.CosmosV2.ProductCardStyle.Elementpack;
                case "hero":
                    return global::Dorbeza.CosmosV2.ProductCardStyle.Hero;
                case "large":
                    return global::Dorbeza.CosmosV2.ProductCardStyle.Large;
                case "regular":
                    return global::Dorbeza.CosmosV2.ProductCardStyle.Regular;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductCardStyle");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductCardStyle val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductCardStyle.Compact:
                        return "compact";
                    case global::Dorbeza.CosmosV2.ProductCardStyle.Elementpack:
                        return "elementPack";
                    case global::Dorbeza.CosmosV2.ProductCardStyle.Hero:
                        return "hero";
                    case global::Dorbeza.CosmosV2.ProductCardStyle.Large:
                        return "large";
                    case global::Dorbeza.CosmosV2.ProductCardStyle.Regular:
                        return "regular";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductCardStyle value '{runtimeValue}' can't be converted to string");
        }
    }
}
