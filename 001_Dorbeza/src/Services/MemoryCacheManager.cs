/*
 * Keeps a string-to-string cache in a concurrent dictionary and mirrors it to a JSON object file
 * in the app data folder. The constructor loads the file once and copies only string-valued
 * properties. After that, reads go only to memory, and a change reaches disk only when SaveToDisk
 * runs: RemoveAppAsset calls it itself, UpdateCache does not. A single lock serializes file reads
 * and writes, while the dictionary handles concurrent updates on its own. Load and save errors are
 * logged and swallowed, so an unreadable file leaves the cache empty and a failed save leaves the
 * file as it was.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Dorbeza.Models;
using Dorbeza.Models.Caching;

namespace Dorbeza.Services;

/// <summary>
/// String values kept in memory and in one JSON file, chiefly the app id found when an application
/// was installed ("app_identifier_{product id}"), used later to launch, update and uninstall it.
/// </summary>
public class MemoryCacheManager
{
    public static string CacheLocation => Path.Join(Constants.AppDataPath, ".appidcache");

    private readonly ILogger<MemoryCacheManager> _logger;
    /// <summary>
    /// Values are never null, because UpdateCache rejects null values and the loader takes only
    /// JSON strings.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> _cache = new();
    /// <summary>
    /// Guards the file only; dictionary access doesn't take it.
    /// </summary>
    private readonly Lock _fileLock = new();

    public MemoryCacheManager(ILogger<MemoryCacheManager> logger)
    {
        _logger = logger;
        // The file is read only here, so a file changed later is not picked up until a new
        // instance is built.
        LoadFromDisk();
    }

    /// <summary>
    /// Only the id is cached, so the asset type is left at its default.
    /// </summary>
    public AppAsset? GetAppAsset(CosmosID id)
        => _cache.TryGetValue(AppIdentifierKey(id), out var appId) && !string.IsNullOrEmpty(appId)
            ? new AppAsset(default, appId, false)
            : null;

    public void RemoveAppAsset(CosmosID id)
    {
        // Saves only when a key was actually removed, so deleting an id that isn't cached doesn't
        // rewrite the file.
        if (UpdateCache(CacheUpdateMode.Delete, AppIdentifierKey(id), null))
        {
            SaveToDisk();
        }
    }

    /// <summary>
    /// A null value is never stored; the call returns whether the cache changed.
    /// </summary>
    public bool UpdateCache(CacheUpdateMode updateMode, string key, string? value)
    {
        switch (updateMode)
        {
            // AddOrUpdate with a null value falls to the default branch and returns false, leaving
            // any existing entry untouched.
            case CacheUpdateMode.AddOrUpdate when value is not null:
                _logger.LogInformation("Setting {Key} = {Value}", key, value);
                _cache[key] = value;
                return true;
            case CacheUpdateMode.Delete:
                _logger.LogInformation("Removing {Key}", key);
                // False when the key was not present.
                return _cache.TryRemove(key, out _);
            default:
                return false;
        }
    }

    public void SaveToDisk()
    {
        lock (_fileLock)
        {
            try
            {
                // CreateDirectory does nothing when the app data folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(CacheLocation)!);
                // FileMode.Create truncates an existing file, so the file holds only what is
                // written below. The dictionary is enumerated live, so entries changed during the
                // write may or may not appear.
                using var stream = new FileStream(CacheLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                using var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true });
                writer.WriteStartObject();
                foreach (var (key, value) in _cache)
                {
                    writer.WriteString(key, value);
                }
                writer.WriteEndObject();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to save memory cache");
            }
        }
    }

    private void LoadFromDisk()
    {
        lock (_fileLock)
        {
            try
            {
                if (!File.Exists(CacheLocation))
                {
                    return;
                }

                // Parse reads the whole document before any entry is copied, so malformed JSON
                // adds nothing to the cache.
                using var document = JsonDocument.Parse(File.ReadAllText(CacheLocation));
                foreach (var property in document.RootElement.EnumerateObject())
                {
                    // Numbers, booleans and nested values are skipped rather than converted.
                    if (property.Value.ValueKind == JsonValueKind.String)
                    {
                        _cache[property.Name] = property.Value.GetString()!;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to load memory cache, starting empty");
            }
        }
    }

    /// <summary>
    /// Example: a CosmosID whose Id is 42 gives the key app_identifier_42.
    /// </summary>
    private static string AppIdentifierKey(CosmosID id) => $"app_identifier_{id.Id}";
}
