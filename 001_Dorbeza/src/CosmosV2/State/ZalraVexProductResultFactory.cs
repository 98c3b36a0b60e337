/*
 * Maps the hidden product returned for this query into a ZalraVexProductResult. Create checks the
 * info type and passes Product_getHidden to one mapper. That mapper picks the result type by the
 * runtime class of the product data rather than by a __typename string. Seven product kinds are
 * recognised, and only the application kind carries a field, WhatIsNew, across. The factory keeps
 * no state.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="ZalraVexProductResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ZalraVexProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ZalraVexProductResult>
    {
        public ZalraVexProductResultFactory()
        {
        }

        /// <summary>
        /// Throws ArgumentException unless dataInfo is a ZalraVexProductResultInfo; the snapshot
        /// parameter is never read.
        /// </summary>
        public global::Dorbeza.CosmosV2.ZalraVexProductResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            Dorbeza.CosmosV2.State.ZalraVexProductResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.ZalraVexProductResultInfo ??
                throw new global::System.ArgumentException("ZalraVexProductResultInfo expected.");

            // The mapped product is the result's only content.
            return new Dorbeza.CosmosV2.ZalraVexProductResult(
                MapZalraVexProduct_Product_getHidden(typedDataInfo.Product_getHidden));
        }

        /// <summary>
        /// The data is used only for its runtime type, except that WhatIsNew is read from
        /// application data.
        /// </summary>
        private Dorbeza.CosmosV2.IZalraVexProduct_Product_getHidden MapZalraVexProduct_Product_getHidden(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            // The first arm whose type matches wins. Type patterns never match null, so a null
            // product falls to the discard arm and throws NotSupportedException, as does any
            // IProductData class not listed. WhatIsNew is copied with no null check.
            return data switch
            {
                global::Dorbeza.CosmosV2.State.ProductApiData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductApi(
                ),
                global::Dorbeza.CosmosV2.State.ProductApplicationData input => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductApplication(
                    input.WhatIsNew
                ),
                global::Dorbeza.CosmosV2.State.ProductElementPackData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductElementPack(
                ),
                global::Dorbeza.CosmosV2.State.ProductLibraryData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductLibrary(
                ),
                global::Dorbeza.CosmosV2.State.ProductPluginData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductPlugin(
                ),
                global::Dorbeza.CosmosV2.State.ProductProjectData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductProject(
                ),
                global::Dorbeza.CosmosV2.State.ProductTutorialData => new global::Dorbeza.CosmosV2.ZalraVexProduct_Product_getHidden_ProductTutorial(
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
