/*
 * Tells a cache update whether to add or replace an entry, or delete it.
 */
namespace Dorbeza.Models.Caching;

public enum CacheUpdateMode
{
    AddOrUpdate,
    Delete,
}
