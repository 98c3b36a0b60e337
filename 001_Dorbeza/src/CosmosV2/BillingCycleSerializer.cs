using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class BillingCycleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.BillingCycle>
    {
        public string TypeName => "BillingCycle";

        public global::Dorbeza.CosmosV2.BillingCycle Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "Annual":
                    return global::Dorbeza.CosmosV2.BillingCycle.Annual;
                case "Monthly":
                    return global::Dorbeza.CosmosV2.BillingCycle.Monthly;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum BillingCycle");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.BillingCycle val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.BillingCycle.Annual:
                        return "Annual";
                    case global::Dorbeza.CosmosV2.BillingCycle.Monthly:
                        return "Monthly";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum BillingCycle value '{runtimeValue}' can't be converted to string");
        }
    }
}
