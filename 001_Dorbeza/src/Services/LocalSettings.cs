using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;

namespace Dorbeza.Services;

/// <summary>
/// Store app-wide settings that are preserved across app upgrades and reinstalls.
/// </summary>
public class LocalSettings
{
    /// <summary>
    /// This one semaphore covers both Load and Save, so a read never overlaps a write of the
    /// settings file.
    /// </summary>
    private static readonly SemaphoreSlim SaveLock = new(1, 1);
    private static ConcurrentDictionary<string, bool> _cache;

    private static string CacheLocation => Path.Combine(Constants.CachePath, "local_settings.json");

    /// <summary>
    /// Gets or sets a value indicating whether the signed-out notification should be hidden.
    /// </summary>
    public static bool HideSignedOutNotification
    {
        get => GetValue(false, "SIGNED_OUT_NOTIF_HIDE");
        set => SetValue(value, "SIGNED_OUT_NOTIF_HIDE");
    }

    /// <summary>
    /// Gets or sets a value indicating whether the app has run before.
    /// </summary>
    public static bool NotFirstRun
    {
        // The stored key is FIRST_RUN, but true means the app has already run. Renaming any key
        // makes previously saved values unreachable.
        get => GetValue(false, "FIRST_RUN");
        set => SetValue(value, "FIRST_RUN");
    }

    /// <summary>
    /// Gets or sets a value indicating whether the app has been backgrounded at least once.
    /// </summary>
    public static bool NotFirstBackgroundedEvent
    {
        get => GetValue(false, "FIRST_HIDE");
        set => SetValue(value, "FIRST_HIDE");
    }

    /// <summary>
    /// Sets a value indicating whether the user has viewed the Audacity survey.
    /// </summary>
    public static bool HasViewedAudacitySurvey
    {
        // Write-only here. The value is persisted, but this class gives no typed way to read it
        // back.
        set => SetValue(value, "AUDACITY_SURVEY_VIEWED");
    }

    /// <summary>
    /// Gets or sets a value indicating whether the user has viewed the registration modal.
    /// </summary>
    public static bool HasViewedRegistrationModal
    {
        get => GetValue(false, "REG_MODAL_VIEWED");
        set => SetValue(value, "REG_MODAL_VIEWED");
    }

    /// <summary>
    /// Set a value to be stored in local settings.
    /// </summary>
    /// <param name="value">The value to store.</param>
    /// <param name="propertyName">The name of the property to store. This is optional and will default to the caller's member name.</param>
    public static void SetValue(bool value, [CallerMemberName] string? propertyName = null)
    {
        // CallerMemberName supplies the name when it is omitted, so this only rejects an explicit
        // null or empty key.
        if (string.IsNullOrEmpty(propertyName))
        {
            throw new ArgumentNullException(nameof(propertyName));
        }

        // Loaded lazily on first access. Load assigns _cache itself as well, so the assignment
        // here only repeats that result.
        _cache ??= Load();

        try
        {
            // Setting a value equal to the stored one skips the file write.
            if (_cache.TryGetValue(propertyName, out var current) && Equals(current, value))
            {
                return;
            }
        }
        catch (Exception)
        {
        }

        _cache[propertyName] = value;
        Save();
    }

    /// <summary>
    /// Get a value from local settings.
    /// </summary>
    /// <param name="defaultValue">The default value to return if the setting is not found.</param>
    /// <param name="propertyName">The name of the property to get. This is optional and will default to the caller's member name.</param>
    /// <returns>The value of the setting, or the default value if the setting is not found.</returns>
    public static bool GetValue(bool defaultValue, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            throw new ArgumentNullException(nameof(propertyName));
        }

        _cache ??= Load();

        return _cache.TryGetValue(propertyName, out var result) ? result : defaultValue;
    }

    private static void Save()
    {
        try
        {
            SaveLock.Wait();
            Directory.CreateDirectory(Constants.CachePath);
            // FileMode.Create truncates any existing file, so a shorter JSON leaves no stale bytes
            // from an earlier, longer write.
            using var saveFile = new FileStream(CacheLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

            // ToDictionary() is used here to shallow-copy the cache so the Dictionary overload of JsonSerializer.Serialize can be used to utilize the source generator so we are AOT compatible
            JsonSerializer.Serialize(saveFile, (_cache ?? new()).ToDictionary(), DictionaryStringBoolGenerationContext.Default.DictionaryStringBoolean);
            saveFile.Flush();
        }
        catch (Exception)
        {
        }
        finally
        {
            SaveLock.Release();
        }
    }

    private static ConcurrentDictionary<string, bool> Load()
    {
        try
        {
            SaveLock.Wait();
            // With no file yet, every getter returns its default, so NotFirstRun reads false until
            // it is first set.
            if (!File.Exists(CacheLocation))
            {
                _cache = new();
                return _cache;
            }

            using var saveFile = new FileStream(CacheLocation, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Returns null when the file holds the JSON literal null.
            var result = JsonSerializer.Deserialize(saveFile, DictionaryStringBoolGenerationContext.Default.DictionaryStringBoolean);
            if (result is null)
            {
                _cache = new();
                return _cache;
            }

            // copy result into a concurrent dictionary for thread safety
            var concurrentCopy = new ConcurrentDictionary<string, bool>();
            foreach (var pair in result)
            {
                concurrentCopy[pair.Key] = pair.Value;
            }

            _cache = concurrentCopy;
            return concurrentCopy;
        }
        catch (Exception)
        {
            // Any read or parse error leaves an empty cache, and the next Save replaces the file
            // with only the keys set since then.
            _cache = new();
            return _cache;
        }
        finally
        {
            SaveLock.Release();
        }
    }
}
