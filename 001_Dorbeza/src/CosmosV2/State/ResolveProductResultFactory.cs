/*
 * Maps the raw product data held by a ResolveProductResultInfo into a ResolveProductResult. Create
 * checks the info type and passes the single product to a mapper. The mapper selects one of seven
 * product shapes by runtime type. Each shape carries only the product id and product type, so
 * fields such as the title or licenses are not read. A missing id or type throws
 * ArgumentNullException, and an unmatched data type throws NotSupportedException.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "15.1.10.0")]
    public class ResolveProductResultFactory
        : IOperationResultDataFactory<global::Dorbeza.CosmosV2.ResolveProductResult>,
            IOperationResultDataFactory
    {
        public ResolveProductResultFactory()
        {
        }

        /// <summary>
        /// Accepts only a ResolveProductResultInfo. Any other info object, or null, ends in
        /// ArgumentException. The returned result wraps exactly one mapped product.
        /// </summary>
        public global::Dorbeza.CosmosV2.ResolveProductResult Create(
            IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is global::Dorbeza.CosmosV2.State.ResolveProductResultInfo typedInfo)
            {
                return new global::Dorbeza.CosmosV2.ResolveProductResult(
                    product: MapNonNullableIResolveProduct_Product(typedInfo.Product));
            }

            throw new global::System.ArgumentException(
                "ResolveProductResultInfo expected.");
        }

        /// <summary>
        /// Tests the data against the seven product data types in a fixed order and returns at the
        /// first match. Every branch requires the same two values. ProductVersionType is not
        /// required here, unlike in the product updates mapping, so data without it still resolves.
        /// </summary>
        private global::Dorbeza.CosmosV2.IResolveProduct_Product MapNonNullableIResolveProduct_Product(
            global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IResolveProduct_Product result;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData typedData_1)
            {
                // ProductType is checked first, so a missing value gives ArgumentNullException,
                // not an InvalidOperationException from .Value. The id is checked inline with ??
                // throw.
                if (!typedData_1.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductApi(
                    id: typedData_1.Id ?? throw new ArgumentNullException(),
                    productType: typedData_1.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData typedData_2)
            {
                if (!typedData_2.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductApplication(
                    id: typedData_2.Id ?? throw new ArgumentNullException(),
                    productType: typedData_2.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData typedData_3)
            {
                if (!typedData_3.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductElementPack(
                    id: typedData_3.Id ?? throw new ArgumentNullException(),
                    productType: typedData_3.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData typedData_4)
            {
                if (!typedData_4.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductLibrary(
                    id: typedData_4.Id ?? throw new ArgumentNullException(),
                    productType: typedData_4.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductPluginData typedData_5)
            {
                if (!typedData_5.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductPlugin(
                    id: typedData_5.Id ?? throw new ArgumentNullException(),
                    productType: typedData_5.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductProjectData typedData_6)
            {
                if (!typedData_6.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductProject(
                    id: typedData_6.Id ?? throw new ArgumentNullException(),
                    productType: typedData_6.ProductType.Value);

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData typedData_7)
            {
                if (!typedData_7.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ResolveProduct_Product_ProductTutorial(
                    id: typedData_7.Id ?? throw new ArgumentNullException(),
                    productType: typedData_7.ProductType.Value);

                return result;
            }

            // Reached when data is null or is of any other IProductData type.
            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Holds one raw product for ResolveProductResultFactory.Create. The constructor stores the
    /// reference as given, without checking it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ResolveProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public ResolveProductResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
}
