/*
 * Specializes the binary disk cache for per-key review-request records, kept in a file under the
 * cache directory. The nested shape class gives the serializer a generated shape for the
 * dictionary of records, and each record supplies its own shape. A record holds request timestamps
 * and whether a review was given.
 */
using System.Collections.Concurrent;
using System.Text;
using Microsoft.Extensions.Logging;
using PolyType;
using PolyType.SourceGenerator;

namespace Dorbeza.Services.Caching;

/// <summary>
///     Caching utility class. Mainly used for storing product review requests.
/// </summary>
public class ProductReviewCache : BinaryDiskCache<ProductReviewCache.Cache, ProductReviewCache.ProductReviewCacheCollectionShape>
{
    
    public class ProductReviewCacheCollectionShape : IShapeable<ConcurrentDictionary<string, Cache>>
    {
        static ITypeShape<ConcurrentDictionary<string, Cache>> IShapeable<ConcurrentDictionary<string, Cache>>.GetTypeShape() =>
            TypeShapeProvider_ZalraVex.Default.ConcurrentDictionary_String_Cache;
    }
    public class Cache : IShapeable<Cache>
    {
        static ITypeShape<Cache> IShapeable<Cache>.GetTypeShape()  =>
            TypeShapeProvider_ZalraVex.Default.Cache;
        
        /// <summary>
        /// The Order values make Requests serialize first and UserHasReviewed second, regardless of
        /// declaration order.
        /// </summary>
        [PropertyShape(Order = 1)]
        public bool UserHasReviewed { get; set; }

        [PropertyShape(Order = 0)]
        public List<DateTime> Requests { get; set; } = [];

        /// <summary>
        /// Supplies the text the base cache logs when a record is added or updated.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new();
            sb.Append("Requests=[");
            sb.AppendJoin(',', Requests.Select(x => x.ToString()));
            sb.Append("], UserHasReviewd=");
            sb.Append(UserHasReviewed);
            return sb.ToString();
        }
    }

    /// <summary>
    ///     Create a new instance of the cache.
    /// </summary>
    /// <param name="logger">The logger.</param>
    public ProductReviewCache(ILogger<ProductReviewCache> logger) : base(logger, System.IO.Path.Combine(Constants.CachePath, ".review_requests_v2"))
    {
    }
}
