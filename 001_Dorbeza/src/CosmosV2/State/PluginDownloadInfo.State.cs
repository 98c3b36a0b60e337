using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginDownloadInfoResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PluginDownloadInfoResult>
    {
        /// <inheritdoc />
        public PluginDownloadInfoResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.PluginDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Dorbeza.CosmosV2.State.PluginDownloadInfoResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("PluginDownloadInfoResultInfo expected.");
            }

            return new global::Dorbeza.CosmosV2.PluginDownloadInfoResult(
                MapNonNullableIPluginDownloadInfo_Product(resultInfo.Product));
        }

        private global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product MapNonNullableIPluginDownloadInfo_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product entityResult;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductApi();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductApplication();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductLibrary();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData productPluginData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductPlugin(
                    MapNonNullableIPluginDownloadInfo_Product_PluginAssetsNonNullableArray(productPluginData.PluginAssets),
                    MapIPluginDownloadInfo_Product_WinProps(productPluginData.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_PluginAssets> MapNonNullableIPluginDownloadInfo_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_PluginAssets> retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_PluginAssets>();
            foreach (global::Dorbeza.CosmosV2.State.PluginAssetInfoData item in list)
            {
                retVal.Add(MapNonNullableIPluginDownloadInfo_Product_PluginAssets(item));
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_PluginAssets MapNonNullableIPluginDownloadInfo_Product_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_PluginAssets entityResult = null !;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileRefreshUrl ?? throw new global::System.ArgumentNullException(),
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps? MapIPluginDownloadInfo_Product_WinProps(global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps entityResult = null !;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_WinProps_WinEffectProps(
                    MapIPluginDownloadInfo_Product_WinProps_MinSupportedVersion(data.MinSupportedVersion));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MapIPluginDownloadInfo_Product_WinProps_MinSupportedVersion(global::Dorbeza.CosmosV2.State.OsVersionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion entityResult = null !;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
                    data.VersionName,
                    MapNonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(data.VersionNumber ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber MapNonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(global::Dorbeza.CosmosV2.State.OsVersionNumberData data)
        {
            global::Dorbeza.CosmosV2.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber entityResult = null !;

            if (data.__typename.Equals("OsVersionNumber", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
                    data.Major ?? throw new global::System.ArgumentNullException(),
                    data.Minor,
                    data.Patch);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }
    }

    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginDownloadInfoResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public PluginDownloadInfoResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
}
