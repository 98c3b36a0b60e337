using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVersionTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductVersionType>
    {
        public string TypeName => "ProductVersionType";

        public global::Dorbeza.CosmosV2.ProductVersionType Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "beta":
                    return global::Dorbeza.CosmosV2.ProductVersionType.Beta;
                case "release":
                    return global::Dorbeza.CosmosV2.ProductVersionType.Release;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductVersionType");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductVersionType val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductVersionType.Beta:
                        return "beta";
                    case global::Dorbeza.CosmosV2.ProductVersionType.Release:
                        return "release";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVersionType value '{runtimeValue}' can't be converted to string");
        }
    }
}
