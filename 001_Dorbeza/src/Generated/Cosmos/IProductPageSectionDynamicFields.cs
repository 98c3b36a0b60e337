using System;
using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    public interface IProductPageSectionDynamicFields
    {
        String Title { get; }
        String SelfContainedTitle { get; }
        ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }
        ProductCardFields[] ProductCards { get; }
        Boolean? IsShuffled { get; }
        ProductSearchOrdering Ordering { get; }
        String PartnerId { get; }
        ProductSearchPriceFilter PriceFilter { get; }
        ProductSearchOnSaleFilter? OnSaleFilter { get; }
        ProductType? ProductType { get; }
    }
}
