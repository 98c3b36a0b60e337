using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductSearchOrderingSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ProductSearchOrdering>
    {
        public string TypeName => "ProductSearchOrdering";

        public global::Dorbeza.CosmosV2.ProductSearchOrdering Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "highestRatings":
                    return global::Dorbeza.CosmosV2.ProductSearchOrdering.Highestratings;
                case "mostDownloaded":
                    return global::Dorbeza.CosmosV2.ProductSearchOrdering.Mostdownloaded;
                case "recentlyReleased":
                    return global::Dorbeza.CosmosV2.ProductSearchOrdering.Recentlyreleased;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ProductSearchOrdering");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ProductSearchOrdering val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ProductSearchOrdering.Highestratings:
                        return "highestRatings";
                    case global::Dorbeza.CosmosV2.ProductSearchOrdering.Mostdownloaded:
                        return "mostDownloaded";
                    case global::Dorbeza.CosmosV2.ProductSearchOrdering.Recentlyreleased:
                        return "recentlyReleased";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchOrdering value '{runtimeValue}' can't be converted to string");
        }
    }
}
