using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OperatingSystemSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.OperatingSystem>
    {
        public string TypeName => "OperatingSystem";

        public global::Dorbeza.CosmosV2.OperatingSystem Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "Android":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Android;
                case "iOS":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Ios;
                case "linux":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Linux;
                case "mac":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Mac;
                case "macAppleSilicon":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Macapplesilicon;
                case "macIntel":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Macintel;
                case "macOs":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Macos;
                case "win":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Win;
                case "winArm64":
                    return global::Dorbeza.CosmosV2.OperatingSystem.Winarm64;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum OperatingSystem");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.OperatingSystem val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.OperatingSystem.Android:
                        return "Android";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Ios:
                        return "iOS";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Linux:
                        return "linux";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Mac:
                        return "mac";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Macapplesilicon:
                        return "macAppleSilicon";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Macintel:
                        return "macIntel";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Macos:
                        return "macOs";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Win:
                        return "win";
                    case global::Dorbeza.CosmosV2.OperatingSystem.Winarm64:
                        return "winArm64";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum OperatingSystem value '{runtimeValue}' can't be converted to string");
        }
    }
}
