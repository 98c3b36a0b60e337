using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ApplicationAssetTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.ApplicationAssetType>
    {
        public string TypeName => "ApplicationAssetType";

        public global::Dorbeza.CosmosV2.ApplicationAssetType Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "app":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.App;
                case "deb":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Deb;
                case "dmg":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Dmg;
                case "exe":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Exe;
                case "msi":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Msi;
                case "msix":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Msix;
                case "pkg":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Pkg;
                case "rpm":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Rpm;
                case "zip":
                    return global::Dorbeza.CosmosV2.ApplicationAssetType.Zip;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum ApplicationAssetType");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.ApplicationAssetType val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.App:
                        return "app";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Deb:
                        return "deb";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Dmg:
                        return "dmg";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Exe:
                        return "exe";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Msi:
                        return "msi";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Msix:
                        return "msix";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Pkg:
                        return "pkg";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Rpm:
                        return "rpm";
                    case global::Dorbeza.CosmosV2.ApplicationAssetType.Zip:
                        return "zip";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ApplicationAssetType value '{runtimeValue}' can't be converted to string");
        }
    }
}
