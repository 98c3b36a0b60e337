using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductType>
    {
        public string TypeName => "ProductType";

        public global::Dorbeza.CosmosV2.ProductType Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "api":
                    return global::Dorbeza.CosmosV2.ProductType.Api;
                case "application":
                    return global::Dorbeza.CosmosV2.ProductType.Application;
                case "element":
                    return global::Dorbeza.CosmosV2.ProductType.Element;
                case "elementPack":
                    return global::Dorbeza.CosmosV2.ProductType.Elementpack;
                case "library":
                    return global::Dorbeza.CosmosV2.ProductType.Library;
                case "plugin":
                    return global::Dorbeza.CosmosV2.ProductType.Plugin;
                case "project":
                    return global::Dorbeza.CosmosV2.ProductType.Project;
                case "tutorial":
                    return global::Dorbeza.CosmosV2.ProductType.Tutorial;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductType");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductType val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductType.Api:
                        return "api";
                    case global::Dorbeza.CosmosV2.ProductType.Application:
                        return "application";
                    case global::Dorbeza.CosmosV2.ProductType.Element:
                        return "element";
                    case global::Dorbeza.CosmosV2.ProductType.Elementpack:
                        return "elementPack";
                    case global::Dorbeza.CosmosV2.ProductType.Library:
                        return "library";
                    case global::Dorbeza.CosmosV2.ProductType.Plugin:
                        return "plugin";
                    case global::Dorbeza.CosmosV2.ProductType.Project:
                        return "project";
                    case global::Dorbeza.CosmosV2.ProductType.Tutorial:
                        return "tutorial";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductType value '{runtimeValue}' can't be converted to string");
        }
    }
}
