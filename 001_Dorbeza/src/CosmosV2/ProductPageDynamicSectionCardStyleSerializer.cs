using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductPageDynamicSectionCardStyleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle>
    {
        public string TypeName => "ProductPageDynamicSectionCardStyle";

        public global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "compact":
                    return global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Compact;
                case "large":
                    return global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Large;
                case "regular":
                    return global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Regular;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductPageDynamicSectionCardStyle");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Compact:
                        return "compact";
                    case global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Large:
                        return "large";
                    case global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle.Regular:
                        return "regular";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductPageDynamicSectionCardStyle value '{runtimeValue}' can't be converted to string");
        }
    }
}
