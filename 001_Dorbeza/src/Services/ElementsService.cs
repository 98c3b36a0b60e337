/*
 * Keeps the set of favorited element ids in memory and loads it from a JSON file under the app
 * data folder the first time any public method needs it. Favoriting and unfavoriting change that
 * cache and rewrite the whole file, but only when the set actually changed. A separate method
 * looks for an element's .wav file on disk. When the user is entitled to the element, it also
 * marks that element's download state as downloaded. A source-generated JSON context handles the
 * List<string> format.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Windows.Storage;

namespace Dorbeza.Services;

public partial class ElementsService(
    AccountManager accountManager,
    ILogger<ElementsService> logger,
    ZalraVexDownloader zalraVexDownloader)
    : ObservableObject
{
    private readonly AccountManager _accountManager = accountManager;
    private readonly ILogger<ElementsService> _logger = logger;
    private readonly ZalraVexDownloader _zalraVexDownloader = zalraVexDownloader;

    /// <summary>
    /// Only LoadFavoritesFileAsync sets this. SaveFavoritesFileAsync checks it, so the file is
    /// never overwritten before its contents have been read.
    /// </summary>
    private bool _elementsFileLoaded = false;

    /// <summary>
    /// This single-slot semaphore makes concurrent first calls read the file once. A caller that
    /// was waiting finds the flag already set and returns.
    /// </summary>
    private SemaphoreSlim ElementsFileLock { get; } = new(1, 1);

    [ObservableProperty]
    public partial bool QuickPayEnabled { get; set; }

    /// <summary>
    /// Ids are compared with ordinal string equality. Each add is checked with Contains first, so
    /// favoriting does not create duplicates.
    /// </summary>
    private List<string> _elementFavoritesCache = [];

    public async Task<bool> FavoriteElementAsync(IEnumerable<ElementStub> elements,
        CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        var shouldSave = false;

        // The file is written at most once for the whole batch. For example, three elements with
        // one already favorited add two ids and write once. An empty sequence writes nothing.
        foreach (var item in elements)
        {
            if (!_elementFavoritesCache.Contains(item.Id.Id))
            {
                _elementFavoritesCache.Add(item.Id.Id);
                shouldSave = true;
            }
        }

        if (!shouldSave)
        {
            return true;
        }

        await SaveFavoritesFileAsync(cancellationToken);

        return true;
    }

    public async Task<bool> FavoriteElementAsync(ElementStub element, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        // An element that is already a favorite returns true without touching the file.
        if (_elementFavoritesCache.Contains(element.Id.Id))
        {
            return true;
        }

        _elementFavoritesCache.Add(element.Id.Id);

        await SaveFavoritesFileAsync(cancellationToken);

        return true;
    }

    public async Task<bool> UnfavoriteElementAsync(ElementStub element, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        if (!_elementFavoritesCache.Contains(element.Id.Id))
        {
            return true;
        }

        // Remove drops only the first matching id.
        _elementFavoritesCache.Remove(element.Id.Id);

        await SaveFavoritesFileAsync(cancellationToken);

        return true;
    }

    public async Task<IReadOnlyList<string>> GetFavoritedElementsAsync(CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        // This returns the cache list itself, so later favorite changes show up in a list a caller
        // already holds.
        return _elementFavoritesCache;
    }

    public async Task<bool> IsFavoriteElementAsync(string elementId, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        return _elementFavoritesCache.Contains(elementId);
    }

    private async Task LoadFavoritesFileAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            // The wait uses CancellationToken.None, so the caller's token only affects
            // deserialization.
            await ElementsFileLock.WaitAsync(CancellationToken.None);

            // A caller that waited while another caller loaded the file returns here without
            // reading it again.
            if (_elementsFileLoaded)
            {
                return;
            }

            Directory.CreateDirectory(Constants.AppDataPath);

            if (File.Exists(Constants.ElementsFavoritesPath))
            {
                await using var stream = File.OpenRead(Constants.ElementsFavoritesPath);
                var favorites =
                    await JsonSerializer.DeserializeAsync(stream, ElementsGenerationContext.Default.ListString,
                        cancellationToken);
                // A file holding JSON null yields an empty list.
                _elementFavoritesCache = favorites ?? [];
                _elementsFileLoaded    = true;
            }
            else
            {
                _elementFavoritesCache = [];
                _elementsFileLoaded    = true;
            }
        }
        catch (Exception e)
        {
            // A file that cannot be parsed holds nothing to keep and counts as loaded with an empty
            // list. Any other failure, cancellation included, leaves the list not loaded, so the
            // file is read again on the next call and is not saved over.
            _elementFavoritesCache = [];
            _elementsFileLoaded    = e is JsonException;
        }
        finally
        {
            ElementsFileLock.Release();
        }
    }

    private async Task SaveFavoritesFileAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            // If an earlier read failed with anything other than a parse error, the cache still
            // counts as not loaded, so nothing is written.
            if (!_elementsFileLoaded)
            {
                return;
            }

            Directory.CreateDirectory(Constants.AppDataPath);

            // File.Create truncates the file, so the full list is rewritten as indented JSON. A
            // write failure is swallowed, the cache keeps the change, and the public methods still
            // return true.
            await using var stream = File.Create(Constants.ElementsFavoritesPath);
            await JsonSerializer.SerializeAsync(stream, _elementFavoritesCache,
                ElementsGenerationContext.Default.ListString, cancellationToken);
        }
        catch (Exception)
        {
        }
    }

    public async Task<StorageFile?> GetOrDownloadElementFileAsync(ElementStub element,
        CancellationToken cancellationToken)
    {
        _logger.LogDebug("Looking for element: {}...", element.Title);

        // Licences are only checked while an account is logged in.
        var hasLicense = false;
        if (_accountManager.IsLoggedIn)
        {
            hasLicense = _accountManager.HasProductLicense(element.Id) ||
                         _accountManager.HasProductLicense(element.PackId);
        }

        // caSn is true when the element or its pack is licensed, or the element is free.
        var caSn =  hasLicense || element.License.IsFree;

        // The path is the pack's download folder plus the element title. For example, the title
        // "Kick" gives "Kick.wav".
        var dropPath =
            Path.Combine(_zalraVexDownloader.GetElementDownloadLocation(element.PackTitle), $"{element.Title}.wav");
        if (File.Exists(dropPath))
        {
            _logger.LogDebug("Element is on disk, returning file.");

            if (caSn)
            {
                // A null ActionButtonData counts as not installed. An element already shown as
                // Installed is left alone.
                if (element.ActionButtonData is null ||
                    element.ActionButtonData.State != ActionButtonState.Installed)
                {
                    _zalraVexDownloader.ForceItemState(element.Id, element.Title, element.LatestVersion, DownloadState.Downloaded);
                }
            }

            // The file is returned even when caSn is false. Nothing is downloaded here, and a
            // missing file yields null.
            return await StorageFile.GetFileFromPathAsync(dropPath);
        }

        return null;
    }
}

[JsonSourceGenerationOptions(WriteIndented = true)]
[JsonSerializable(typeof(List<string>))]
internal partial class ElementsGenerationContext : JsonSerializerContext
{
}
