using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVariantSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductVariant>
    {
        public string TypeName => "ProductVariant";

        public global::Dorbeza.CosmosV2.ProductVariant Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "beta":
                    return global::Dorbeza.CosmosV2.ProductVariant.Beta;
                case "inReview":
                    return global::Dorbeza.CosmosV2.ProductVariant.Inreview;
                case "release":
                    return global::Dorbeza.CosmosV2.ProductVariant.Release;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductVariant");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductVariant val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductVariant.Beta:
                        return "beta";
                    case global::Dorbeza.CosmosV2.ProductVariant.Inreview:
                        return "inReview";
                    case global::Dorbeza.CosmosV2.ProductVariant.Release:
                        return "release";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVariant value '{runtimeValue}' can't be converted to string");
        }
    }
}
