using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LibraryDownloadInfoResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.LibraryDownloadInfoResult>
    {
        /// <inheritdoc />
        public LibraryDownloadInfoResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.LibraryDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Dorbeza.CosmosV2.State.LibraryDownloadInfoResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("LibraryDownloadInfoResultInfo expected.");
            }

            return new global::Dorbeza.CosmosV2.LibraryDownloadInfoResult(
                MapNonNullableILibraryDownloadInfo_Product(resultInfo.Product));
        }

        private global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product MapNonNullableILibraryDownloadInfo_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product entityResult;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductApi();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductApplication();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData productLibraryData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductLibrary(
                    productLibraryData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(productLibraryData.Instruments));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductPlugin();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments> MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.LibraryInstrumentData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments> retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments>();
            foreach (global::Dorbeza.CosmosV2.State.LibraryInstrumentData item in list)
            {
                retVal.Add(MapNonNullableILibraryDownloadInfo_Product_Instruments(item));
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments MapNonNullableILibraryDownloadInfo_Product_Instruments(global::Dorbeza.CosmosV2.State.LibraryInstrumentData data)
        {
            global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments entityResult = null !;

            if (data.__typename.Equals("LibraryInstrument", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_Instruments_LibraryInstrument(
                    MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(data.DefinitionFileInfo ?? throw new global::System.ArgumentNullException()),
                    MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(data.SamplesFileInfo));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo entityResult = null !;

            if (data.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal))
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(
                    data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(),
                    data.LocalPath ?? throw new global::System.ArgumentNullException(),
                    data.Md5Checksum ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityResult;
        }

        private global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(global::Dorbeza.CosmosV2.State.LibraryInstrumentAssetInfoData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo entityResult = null !;

            if (data?.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                entityResult = new global::Dorbeza.CosmosV2.LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(
                    data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(),
                    data.LocalPath ?? throw new global::System.ArgumentNullException(),
                    data.Md5Checksum ?? throw new global::System.ArgumentNullException());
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
    public class LibraryDownloadInfoResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public LibraryDownloadInfoResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
}
