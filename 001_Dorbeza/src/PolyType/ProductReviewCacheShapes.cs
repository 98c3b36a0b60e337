using System.Collections.Concurrent;
using PolyType;
using Dorbeza.Services.Caching;

namespace Dorbeza;

[GenerateShapeFor<ConcurrentDictionary<string, ProductReviewCache.Cache>>]
internal partial class ProductReviewCacheShapes;
