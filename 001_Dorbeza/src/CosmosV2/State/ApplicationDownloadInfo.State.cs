using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApplicationDownloadInfoResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ApplicationDownloadInfoResult>
    {
        /// <inheritdoc />
        public ApplicationDownloadInfoResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.ApplicationDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Dorbeza.CosmosV2.State.ApplicationDownloadInfoResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("ApplicationDownloadInfoResultInfo expected.");
            }

            return new global::Dorbeza.CosmosV2.ApplicationDownloadInfoResult(
                MapNonNullableIApplicationDownloadInfo_Product(resultInfo.Product));
        }

        private global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product MapNonNullableIApplicationDownloadInfo_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product entityResult;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductApi();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData productApplicationData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductApplication(
                    MapNonNullableIApplicationDownloadInfo_Product_AppAssetsNonNullableArray(productApplicationData.AppAssets),
                    MapIApplicationDownloadInfo_Product_WinProps(productApplicationData.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductLibrary();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductPlugin();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_AppAssets> MapNonNullableIApplicationDownloadInfo_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_AppAssets> retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_AppAssets>();
            foreach (global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData item in list)
            {
                retVal.Add(MapNonNullableIApplicationDownloadInfo_Product_AppAssets(item));
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_AppAssets MapNonNullableIApplicationDownloadInfo_Product_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_AppAssets entityResult = null !;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo(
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

        private global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps? MapIApplicationDownloadInfo_Product_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps entityResult = null !;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_WinProps_WinAppProps(
                    MapIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(data.MinSupportedVersion));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion? MapIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(global::Dorbeza.CosmosV2.State.OsVersionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion entityResult = null !;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
                    data.VersionName,
                    MapNonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(data.VersionNumber ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber MapNonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(global::Dorbeza.CosmosV2.State.OsVersionNumberData data)
        {
            global::Dorbeza.CosmosV2.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber entityResult = null !;

            if (data.__typename.Equals("OsVersionNumber", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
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
    public class ApplicationDownloadInfoResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public ApplicationDownloadInfoResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
}
