using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TutorialDownloadInfoResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.TutorialDownloadInfoResult>
    {
        /// <inheritdoc />
        public TutorialDownloadInfoResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.TutorialDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Dorbeza.CosmosV2.State.TutorialDownloadInfoResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("TutorialDownloadInfoResultInfo expected.");
            }

            return new global::Dorbeza.CosmosV2.TutorialDownloadInfoResult(
                MapNonNullableITutorialDownloadInfo_Product(resultInfo.Product));
        }

        private global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product MapNonNullableITutorialDownloadInfo_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product entityResult;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductApi();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductApplication();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductLibrary();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductPlugin();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData productTutorialData)
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_ProductTutorial(
                    MapNonNullableITutorialDownloadInfo_Product_TutorialAssetsNonNullableArray(productTutorialData.TutorialAssets));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product_TutorialAssets> MapNonNullableITutorialDownloadInfo_Product_TutorialAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product_TutorialAssets> retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product_TutorialAssets>();
            foreach (global::Dorbeza.CosmosV2.State.TutorialAssetInfoData item in list)
            {
                retVal.Add(MapNonNullableITutorialDownloadInfo_Product_TutorialAssets(item));
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product_TutorialAssets MapNonNullableITutorialDownloadInfo_Product_TutorialAssets(global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.ITutorialDownloadInfo_Product_TutorialAssets entityResult = null !;

            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.TutorialDownloadInfo_Product_TutorialAssets_TutorialAssetInfo(
                    data.FileSize,
                    data.FileRefreshUrl ?? throw new global::System.ArgumentNullException());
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
    public class TutorialDownloadInfoResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public TutorialDownloadInfoResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
}
