/*
 * Turns a product identifier string into a typed CosmosID with one GraphQL query, returning null
 * when the query fails, throws, is cancelled, or reports an unknown product type. The caller
 * cannot tell these cases apart.
 */
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Models;
using Dorbeza.Models.GraphQL;
using Dorbeza.Extensions;
using Task = System.Threading.Tasks.Task;

namespace Dorbeza.Services;

public class ProductResolver(GraphQLClient graphQLClient)
{
    public async Task<CosmosID?> ResolveAsync(string id, CancellationToken cancellationToken = default)
    {
        try
        {
            var result = await graphQLClient.ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments(id), true, cancellationToken);
            if (result.IsFailure)
                return null;

            if (result.Value.Product.ProductType == ProductType.Unknown)
                return null;

            // The generated product type enum is mapped onto the app's own type before building
            // the ID.
            return new CosmosID(result.Value.Product.ProductType.FromMHGenerated<Dorbeza.CosmosV2.ProductType, ProductType>(), result.Value.Product.Id);
        }
        catch
        {
            return null;
        }
    }
}
