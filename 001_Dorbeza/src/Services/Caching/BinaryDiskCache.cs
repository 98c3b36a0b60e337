/*
 * Keeps string-keyed values in an in-memory concurrent dictionary and writes the whole dictionary
 * to one file as MessagePack, with TProvider supplying the type shape the serializer needs.
 * UpdateCache and GetValue touch memory only, and nothing reaches disk until SaveToDiskAsync runs.
 * LoadFromDiskAsync merges the file's entries into the current dictionary through UpdateCache, so
 * keys held in memory but absent from the file stay. Save and load share one semaphore, so they
 * never overlap.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Caching;
using ZalraVex.Core;
using Nerdbank.MessagePack;
using PolyType;

namespace Dorbeza.Services.Caching;

public class BinaryDiskCache<T, TProvider>
    where TProvider : IShapeable<ConcurrentDictionary<string, T>>
{
    private readonly ILogger _logger;
    private readonly MessagePackSerializer _serializer;
    private readonly string _path;
    /// <summary>
    /// Set only while LoadFromDiskAsync replays file entries, so that loading writes no per-entry
    /// log lines.
    /// </summary>
    private bool _blockLogging;

    private readonly ConcurrentDictionary<string, T> _cache = new();
    private readonly SemaphoreSlim SaveLock = new(initialCount: 1, maxCount: 1);

    public BinaryDiskCache(ILogger logger, string path)
    {
        _logger = logger;
        _path = path;
        _serializer = new MessagePackSerializer();
    }

    /// <summary>
    /// Returns true when a value was stored or a key was removed. A null value under AddOrUpdate, a
    /// missing key under Delete, or any other mode returns false.
    /// </summary>
    public bool UpdateCache(CacheUpdateMode updateMode, string key, T value)
    {
        switch (updateMode)
        {
            case CacheUpdateMode.AddOrUpdate:
                if (value is null) break;

                if (!_blockLogging)
                    _logger.LogInformation("Setting {Key} = {Value} ...", key, value);
                _cache[key] = value;
                return true;
            case CacheUpdateMode.Delete:
                if (!_blockLogging)
                    _logger.LogInformation("Removing {Key} ...", key);
                return _cache.TryRemove(key, value: out _);
        }

        return false;
    }

    /// <summary>
    /// A missing key yields default, so callers cannot tell it apart from a stored default value.
    /// </summary>
    public T? GetValue(string key) => _cache.TryGetValue(key, out var value) ? value : default;
    
    public async Task<ValueResult> SaveToDiskAsync()
    {
        try
        {
            await SaveLock.WaitAsync();

            _logger.LogInformation("Saving binary disk cache...");
            // FileMode.Create truncates any existing file, so each save writes a full snapshot
            // instead of appending.
            using var fileStream = new FileStream(_path, FileMode.Create, FileAccess.Write,
                FileShare.ReadWrite);
            await _serializer.SerializeAsync<ConcurrentDictionary<string, T>, TProvider>(fileStream, _cache);
            await fileStream.FlushAsync();
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to save cache");
            return ValueResult.Failure("Unable to save cache. Something went wrong.");
        }
        finally
        {
            SaveLock.Release();
        }
    }

    public async Task<ValueResult> LoadFromDiskAsync()
    {
        try
        {
            await SaveLock.WaitAsync();
            
            _logger.LogInformation("Loading cache...");
            // A missing file counts as success and leaves the in-memory entries untouched.
            if (!File.Exists(_path))
                return ValueResult.Success();

            using var fileStream =
                new FileStream(_path, FileMode.Open, FileAccess.Read, share: FileShare.ReadWrite);
            var deserialized =
                await _serializer
                    .DeserializeAsync<ConcurrentDictionary<string, T>, TProvider>(fileStream);
            if (deserialized is not null)
            {
                _blockLogging = true;
                foreach (var kvp in deserialized)
                {
                    UpdateCache(CacheUpdateMode.AddOrUpdate, kvp.Key, kvp.Value);
                }
                _blockLogging = false;
            }

            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Enable to load cache");
            return ValueResult.Failure("Unable to load cache. Something went wrong.");
        }finally
        {
            SaveLock.Release();
        }
    }
}
