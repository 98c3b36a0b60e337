/*
 * Pairs a product's CosmosID with its ProductVariant for loading.
 */
using Dorbeza.CosmosV2;

namespace Dorbeza.Models.Products;

public record ProductLoadInfo(CosmosID Id, ProductVariant Type)
{
}
