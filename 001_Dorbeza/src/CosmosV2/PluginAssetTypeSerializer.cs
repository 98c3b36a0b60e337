using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PluginAssetTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.PluginAssetType>
    {
        public string TypeName => "PluginAssetType";

        public global::Dorbeza.CosmosV2.PluginAssetType Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "aax":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Aax;
                case "au":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Au;
                case "exe":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Exe;
                case "msi":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Msi;
                case "msix":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Msix;
                case "pkg":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Pkg;
                case "vst3":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Vst3;
                case "zip":
                    return global::Dorbeza.CosmosV2.PluginAssetType.Zip;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum PluginAssetType");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.PluginAssetType val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.PluginAssetType.Aax:
                        return "aax";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Au:
                        return "au";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Exe:
                        return "exe";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Msi:
                        return "msi";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Msix:
                        return "msix";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Pkg:
                        return "pkg";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Vst3:
                        return "vst3";
                    case global::Dorbeza.CosmosV2.PluginAssetType.Zip:
                        return "zip";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum PluginAssetType value '{runtimeValue}' can't be converted to string");
        }
    }
}
