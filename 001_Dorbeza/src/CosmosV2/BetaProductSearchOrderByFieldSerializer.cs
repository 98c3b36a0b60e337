using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class BetaProductSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.BetaProductSearchOrderByField>
    {
        public string TypeName => "BetaProductSearchOrderByField";

        public global::Dorbeza.CosmosV2.BetaProductSearchOrderByField Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "productType":
                    return global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Producttype;
                case "releaseDate":
                    return global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Releasedate;
                case "title":
                    return global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Title;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum BetaProductSearchOrderByField");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.BetaProductSearchOrderByField val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Producttype:
                        return "productType";
                    case global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Releasedate:
                        return "releaseDate";
                    case global::Dorbeza.CosmosV2.BetaProductSearchOrderByField.Title:
                        return "title";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum BetaProductSearchOrderByField value '{runtimeValue}' can't be converted to string");
        }
    }
}
