using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Exceptions;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using ZalraVex.Core;
using ZalraVex.Core.CoreTypes;
using static ZalraVex.Core.Downloader;

using DownloaderNative = ZalraVex.Core.Downloader.Native;

namespace Dorbeza.Interop;

/// <summary>
/// The app's side of the core downloader: it starts and controls downloads and hands the core's callbacks on
/// to the state manager, the app manager, the messenger and analytics. Callbacks arrive on the core's threads.
/// </summary>
public class ZalraVexDownloader
{
    /// <summary>
    /// Says which folder could not be used. Invalid stands for the internal data folder.
    /// </summary>
    public readonly record struct NoDirectoryAccessReason(NoDirectoryAccessReason.Directory DirectoryType)
    {
        public enum Directory
        {
            Invalid,
            ValvaRen,
            Elements,
            Courses
        }
    }

    private readonly ILogger<ZalraVexDownloader> _logger;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly SettingsService _settingsService;
    private readonly AppManager _appManager;

    // What an install or uninstall needs that the core does not carry, by product.
    private readonly ConcurrentDictionary<CosmosID, (string? ApplicationId, bool IsPackaged, bool Silent)> _installInfo = new();
    // Element packs have no entry of their own in the core: each element is one download, and a pack's state is made
    // from its elements' states. The packs are kept in a file, so that they are known again after a restart.
    private readonly ConcurrentDictionary<CosmosID, ElementPack> _packElements = new();
    // Packs whose elements are being handed to the core: an element not started yet is no sign of a partial pack.
    private readonly ConcurrentDictionary<CosmosID, byte> _startingPacks = new();
    private static string ElementPacksFile => Path.Join(Constants.AppDataPath, "element_packs.json");

    internal sealed record ElementPack(string Id, string Title, DorbezaVersion Version, string[] Elements);

    // Held in fields from initialize to finalize, so the core never calls a collected delegate.
    private DownloaderNative.ZalraVexDownloader_initial_state_proc? _initialStateCallback;
    private DownloaderNative.ZalraVexDownloader_update_proc? _updateCallback;
    private DownloaderNative.ZalraVexDownloader_install_proc? _installCallback;
    private DownloaderNative.ZalraVexDownloader_file_operations_proc? _fileOperationsCallback;
    private DownloaderNative.ZalraVexDownloader_check_for_hub_update_proc? _checkForHubUpdateCallback;
    private DownloaderNative.ZalraVexDownloader_update_hub_proc? _updateHubCallback;
    private DownloaderNative.ZalraVexDownloader_error_proc? _errorCallback;
    private ZalraVex.Core.Analytics.Native.ZalraVexAnalytics_track_event_proc? _trackEventCallback;

    public ZalraVexDownloader(ILogger<ZalraVexDownloader> logger, ZalraVexStateManager zalraVexStateManager, SettingsService settingsService, AppManager appManager)
    {
        _logger = logger;
        _zalraVexStateManager = zalraVexStateManager;
        _settingsService = settingsService;
        _appManager = appManager;
    }

    /// <summary>
    /// Each folder is set before the core is initialized. The first failure returns before any
    /// callback is registered, so a failed Init leaves the core uninitialized.
    /// </summary>
    public unsafe ValueResult<UnitValue, NoDirectoryAccessReason> Init(ZalraVexAuth auth)
    {
        _logger.LogInformation("ZalraVexDownloader Initialize");

        var result = DownloaderNative.ZalraVexDownloader_setInternalDataLocation(Constants.AppDataPath);
        if (result != SetFolderResult.Success)
            return FolderFailure(NoDirectoryAccessReason.Directory.Invalid, Constants.AppDataPath, result);
        (result, var path) = SetInstrumentDownloadLocation(_settingsService.ValvaRenDownloadLocation);
        if (result != SetFolderResult.Success)
            return FolderFailure(NoDirectoryAccessReason.Directory.ValvaRen, path, result);
        (result, path) = SetElementDownloadLocation(_settingsService.ElementDownloadLocation);
        if (result != SetFolderResult.Success)
            return FolderFailure(NoDirectoryAccessReason.Directory.Elements, path, result);
        (result, path) = SetTutorialDownloadLocation(_settingsService.CoursesDownloadLocation);
        if (result != SetFolderResult.Success)
            return FolderFailure(NoDirectoryAccessReason.Directory.Courses, path, result);

        // A plugin install folder that cannot be used is only logged and does not stop Init.
        foreach (var (pluginType, location) in new[] { (PluginType.VST3, Constants.DefaultVST3PluginInstallLocation), (PluginType.AAX, Constants.DefaultAAXPluginInstallLocation) })
        {
            result = DownloaderNative.ZalraVexDownloader_setPluginInstallLocation(pluginType, location);
            if (result != SetFolderResult.Success)
                _logger.LogWarning("Unable to use {Location} for {PluginType} plugins: {Result}", location, pluginType, result);
        }

        // The packs are loaded before initialize, so the initial-state callbacks can already build
        // pack states from their elements. A missing file gives no packs. An unreadable or
        // malformed file is logged and the packs start empty.
        try
        {
            var packs = File.Exists(ElementPacksFile) ? JsonSerializer.Deserialize(File.ReadAllText(ElementPacksFile), ElementPacksContext.Default.ElementPackArray) : null;
            foreach (var pack in packs ?? [])
                _packElements[new CosmosID(ProductType.Elementpack, pack.Id)] = pack;
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
        {
            _logger.LogWarning(e, "Unable to read the element packs");
        }

        _initialStateCallback = OnInitialState;
        _updateCallback = OnUpdate;
        _installCallback = OnInstall;
        _fileOperationsCallback = OnFileOperation;
        _checkForHubUpdateCallback = OnCheckForHubUpdate;
        _updateHubCallback = OnUpdateHub;
        _errorCallback = OnError;
        _trackEventCallback = OnTrackEvent;
        // Each null is the user-data pointer for the callback just before it; the track-event
        // callback takes none.
        DownloaderNative.ZalraVexDownloader_initialize(Constants.AppDorbezaVersion, auth.GetNative(),
            _initialStateCallback, null, _updateCallback, null, _installCallback, null, _fileOperationsCallback, null,
            _checkForHubUpdateCallback, null, _updateHubCallback, null, _errorCallback, null, _trackEventCallback);
        return new UnitValue();
    }

    public void Shutdown()
    {
        // A null callback means Init never ran or Shutdown already did, so a second call does
        // nothing. The fields are cleared only after finalize returns.
        if (_updateCallback is null) return;
        _logger.LogInformation("ZalraVexDownloader Shutdown");
        DownloaderNative.ZalraVexDownloader_finalize();
        _initialStateCallback = null;
        _updateCallback = null;
        _installCallback = null;
        _fileOperationsCallback = null;
        _checkForHubUpdateCallback = null;
        _updateHubCallback = null;
        _errorCallback = null;
        _trackEventCallback = null;
    }

    public void CheckForInternalUpdates()
    {
        if (DownloaderNative.ZalraVexDownloader_checkForHubUpdate() != CoreResult.Success)
            _logger.LogWarning("Unable to check for ZalraVex updates");
    }

    public void ForceItemState(CosmosID id, string title, DorbezaVersion version, DownloadState state) =>
        DownloaderNative.ZalraVexDownloader_forceItemState(ToItemType(id.Type), id.Id, title, version, state);

    /// <summary>
    /// When the core gives no location, Path.Combine returns packTitle alone, which is a relative
    /// path.
    /// </summary>
    public string GetElementDownloadLocation(string packTitle) =>
        Path.Combine(Marshal.PtrToStringUTF8(DownloaderNative.ZalraVexDownloader_getElementDownloadLocation()) ?? string.Empty, packTitle);

    public string GetTutorialDownloadLocation(string title) =>
        Path.Combine(Marshal.PtrToStringUTF8(DownloaderNative.ZalraVexDownloader_getTutorialDownloadLocation()) ?? string.Empty, title);

    public (SetFolderResult, string) SetInstrumentDownloadLocation(string path) =>
        SetLocation(path, Constants.DefaultValvaRenDownloadLocation, DownloaderNative.ZalraVexDownloader_setInstrumentDownloadLocation);

    public (SetFolderResult, string) SetElementDownloadLocation(string path) =>
        SetLocation(path, Constants.DefaultElementDownloadLocation, DownloaderNative.ZalraVexDownloader_setElementDownloadLocation);

    public (SetFolderResult, string) SetTutorialDownloadLocation(string path) =>
        SetLocation(path, Constants.DefaultCoursesDownloadLocation, DownloaderNative.ZalraVexDownloader_setTutorialDownloadLocation);

    public ValueResult StartApplicationDownload(ApplicationDownloadInfo info)
    {
        if (string.IsNullOrEmpty(info.AssetUrl))
            return ValueResult.Failure($"{info.Title} has no download for Windows.");
        // Stored first: the core may ask for the install before the start returns.
        _installInfo[info.Id] = (info.ApplicationId, info.AssetType == ApplicationAssetType.Msix, _settingsService.RunInstallersSilently && !info.DisplayInstallerUI);
        return Queued(DownloaderNative.ZalraVexDownloader_startDownloadApplication(new BaseDownloadInfo(info.Id.Id, info.Title, info.Version, info.AssetUrl, true)), info.Title);
    }

    public ValueResult StartElementDownload(ElementDownloadInfo info)
    {
        if (string.IsNullOrEmpty(info.AudioRefreshUrl))
            return ValueResult.Failure($"{info.Title} has no download.");
        // Without a version, the default DorbezaVersion is sent.
        return Queued(DownloaderNative.ZalraVexDownloader_startDownloadElement(info.PackTitle, new BaseDownloadInfo(info.Id.Id, info.Title, info.Version ?? default, info.AudioRefreshUrl, true)), info.Title);
    }

    public ValueResult StartElementPackDownload(ElementPackDownloadInfo info)
    {
        // Elements without a URL are dropped, and the pack is recorded with only the elements that
        // can be downloaded.
        var elements = (info.Elements ?? []).Where(x => !string.IsNullOrEmpty(x.AudioRefreshUrl)).ToList();
        if (elements.Count == 0)
            return ValueResult.Failure($"{info.Title} has no elements to download.");
        // The pack is saved and marked as starting before any element reaches the core. Updates
        // for its first elements then already count it, as Downloading, rather than as a partial
        // pack.
        _packElements[info.Id] = new ElementPack(info.Id.Id, info.Title, info.Version ?? default, [.. elements.Select(x => x.Id.Id)]);
        SaveElementPacks();
        _startingPacks[info.Id] = 0;
        try
        {
            foreach (var element in elements)
            {
                var result = DownloaderNative.ZalraVexDownloader_startDownloadElement(info.Title,
                    new BaseDownloadInfo(element.Id.Id, element.Title, element.Version ?? info.Version ?? default, element.AudioRefreshUrl!, true));
                // The first element the core refuses ends the loop. Elements queued before it stay
                // queued, and the pack stays recorded.
                if (result != CoreResult.Success)
                    return Queued(result, $"{info.Title}: {element.Title}");
            }
            return ValueResult.Success();
        }
        finally
        {
            // This runs on every exit path. The starting mark goes first, then the pack's state is
            // recomputed once. elements[0] is enough, since every pack holding that element is
            // updated; the list is non-empty after the check above.
            _startingPacks.TryRemove(info.Id, out _);
            UpdatePackStates(ItemType.Element, elements[0].Id.Id);
        }
    }

    public ValueResult StartInstrumentLibraryDownload(LibraryDownloadInfo info)
    {
        var library = DownloaderNative.ZalraVexDownloader_createInstrumentLibrary();
        foreach (var instrument in info.Instruments ?? [])
        {
            var definition = instrument.DefinitionFileInfo;
            var samples = instrument.SamplesFileInfo;
            // The definition file is required. The samples file is optional and goes to the core
            // as nulls when it is absent.
            var result = DownloaderNative.ZalraVexDownloader_addToInstrumentLibrary(library, definition.FileRefreshUrl, definition.LocalPath, definition.MD5CheckSum,
                samples?.FileRefreshUrl, samples?.LocalPath, samples?.MD5CheckSum);
            if (result != CoreResult.Success)
                return Queued(result, info.Title);
        }
        // No URL is given: the library built above carries the file URLs. IsFree goes to the core
        // as 1 or 0.
        return Queued(DownloaderNative.ZalraVexDownloader_startDownloadInstrumentLibrary(new BaseDownloadInfo(info.Id.Id, info.Title, info.Version ?? default, null!, true), library, info.IsFree ? 1 : 0), info.Title);
    }

    public ValueResult StartPluginDownload(PluginDownloadInfo info)
    {
        var plugin = DownloaderNative.ZalraVexDownloader_createPlugin();
        var added = 0;
        foreach (var asset in info.Assets ?? [])
        {
            // An asset is skipped when it has no URL or no core plugin type. Only assets the core
            // accepted are counted.
            if (string.IsNullOrEmpty(asset.AssetUrl) || ToPluginType(asset.AssetType) is not { } pluginType)
            {
                _logger.LogWarning("Skipping {AssetType} asset of {Title}: no URL or no place in the core", asset.AssetType, info.Title);
                continue;
            }
            var result = DownloaderNative.ZalraVexDownloader_addToPlugin(plugin, asset.AssetUrl, pluginType);
            if (result != CoreResult.Success)
                return Queued(result, info.Title);
            added++;
        }
        // Fails before the core is asked to start anything when no asset could be added.
        if (added == 0)
            return ValueResult.Failure($"{info.Title} has no download for Windows.");
        // Assets is non-null here, since added is above zero. IsPackaged is true when any asset is
        // MSIX, including assets skipped above.
        _installInfo[info.Id] = (info.ApplicationId, info.Assets!.Any(x => x.AssetType == PluginAssetType.Msix), _settingsService.RunInstallersSilently && !info.DisplayInstallerUI);
        return Queued(DownloaderNative.ZalraVexDownloader_startDownloadPlugin(new BaseDownloadInfo(info.Id.Id, info.Title, info.Version, null!, true), plugin), info.Title);
    }

    public ValueResult StartTutorialDownload(TutorialDownloadInfo info)
    {
        if (string.IsNullOrEmpty(info.AssetUrl))
            return ValueResult.Failure($"{info.Title} has no download.");
        return Queued(DownloaderNative.ZalraVexDownloader_startDownloadTutorial(info.Title, new BaseDownloadInfo(info.Id.Id, info.Title, info.Version, info.AssetUrl, true)), info.Title);
    }

    public ValueResult PauseDownload(CosmosID id) => Control(id, DownloaderNative.ZalraVexDownloader_pauseDownload, "pause");

    public ValueResult ResumeDownload(CosmosID id) => Control(id, DownloaderNative.ZalraVexDownloader_resumeDownload, "resume");

    public ValueResult DeleteDownload(CosmosID id) => Control(id, DownloaderNative.ZalraVexDownloader_deleteDownload, "remove");

    public ValueResult DeleteApplicationDownload(CosmosID id, string appId, ApplicationAssetType assetType)
    {
        // Stored so that the uninstall the core asks for knows which app to remove and whether it
        // is packaged. The uninstall always runs silently.
        _installInfo[id] = (appId, assetType == ApplicationAssetType.Msix, true);
        return DeleteDownload(id);
    }

    public ValueResult DeletePluginInstallerDownload(CosmosID id, string appId, PluginAssetType assetType)
    {
        _installInfo[id] = (appId, assetType == PluginAssetType.Msix, true);
        return DeleteDownload(id);
    }

    private unsafe void OnInitialState(void* data, ItemType itemType, string id, string name, DorbezaVersion version, InitialState mode, int isHidden)
    {
        // Any other mode is shown as Downloading, with progress 0.
        var (state, progress) = mode switch
        {
            InitialState.Installed => (DownloadState.Installed, 1.0),
            InitialState.Paused => (DownloadState.Paused, 0.0),
            _ => (DownloadState.Downloading, 0.0),
        };
        _zalraVexStateManager.UpdateItemState(ToCosmosId(itemType, id), name, version, progress, state, 0, 0, isHidden != 0);
        UpdatePackStates(itemType, id);
    }

    // The core reports percent; the state manager takes 0..1.
    private unsafe void OnUpdate(void* data, ItemType itemType, string id, string name, DorbezaVersion version, DownloadState mode, float percent, float bytesPerSecond, float secondsLeft, int isHidden)
    {
        // For example, 42.5 percent becomes 0.425.
        _zalraVexStateManager.UpdateItemState(ToCosmosId(itemType, id), name, version, percent / 100.0, mode, bytesPerSecond, secondsLeft, isHidden != 0);
        UpdatePackStates(itemType, id);
    }

    // A pack is Installed once all its elements are, Downloading while one downloads or installs (or its download is
    // being started), Paused while one is paused, else Uninstalled. A pack is forgotten once none of its elements is left.
    // The core's threads and a pack's start both call it; one at a time, so the state set last is made from the latest.
    private void UpdatePackStates(ItemType itemType, string elementId)
    {
        if (itemType != ItemType.Element) return;
        // Locks the same object as SaveElementPacks. The lock is re-entrant, so the save inside
        // the loop does not block.
        lock (_packElements)
        foreach (var (packId, pack) in _packElements.Where(x => x.Value.Elements.Contains(elementId)))
        {
            var items = pack.Elements.Select(x => _zalraVexStateManager.GetItemState(new CosmosID(ProductType.Element, x))).ToList();
            // An element the state manager does not know counts as Uninstalled with progress 0.
            // For example, with two elements installed, one at 0.5 and one unknown, the pack shows
            // Downloading at (1 + 1 + 0.5 + 0) / 4 = 0.625.
            var states = items.Select(x => x?.State ?? DownloadState.Uninstalled).ToList();
            var starting = _startingPacks.ContainsKey(packId);
            var state = states.All(x => x == DownloadState.Installed) ? DownloadState.Installed
                : starting || states.Any(x => x is DownloadState.Downloading or DownloadState.Installing) ? DownloadState.Downloading
                : states.Contains(DownloadState.Paused) ? DownloadState.Paused
                : DownloadState.Uninstalled;
            _zalraVexStateManager.UpdateItemState(packId, pack.Title, pack.Version, items.Average(x => x?.Progress ?? 0), state, 0, 0, false);
            // A pack that is still starting is never dropped. TryRemove makes sure only one caller
            // removes the pack and saves.
            if (!starting && states.All(x => x == DownloadState.Uninstalled) && _packElements.TryRemove(packId, out _))
                SaveElementPacks();
        }
    }

    private void SaveElementPacks()
    {
        try
        {
            lock (_packElements)
            {
                // The folder is created first in case it does not exist yet. The whole set is
                // rewritten each time, under the lock, so two writes never interleave.
                Directory.CreateDirectory(Constants.AppDataPath);
                File.WriteAllText(ElementPacksFile, JsonSerializer.Serialize(_packElements.Values.ToArray(), ElementPacksContext.Default.ElementPackArray));
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            _logger.LogWarning(e, "Unable to save the element packs");
        }
    }

    /// <summary>
    /// Answers Pending and runs the installer off the core's thread; the outcome goes back through completeInstall.
    /// </summary>
    private unsafe InstallResult OnInstall(void* data, InstallType installType, ItemType itemType, string id, string name, DorbezaVersion version, string applicationFolder, string manifestFilePath)
    {
        // The core is answered Pending and waits for completeInstall. RunInstallAsync catches the
        // installer's exceptions itself.
        _ = Task.Run(() => RunInstallAsync(installType, itemType, id, name, version, applicationFolder));
        return InstallResult.Pending;
    }

    private async Task RunInstallAsync(InstallType installType, ItemType itemType, string id, string name, DorbezaVersion version, string applicationFolder)
    {
        var cosmosId = ToCosmosId(itemType, id);
        // With no entry, the default tuple is used: no app id, not packaged, not silent.
        _installInfo.TryGetValue(cosmosId, out var info);
        ValueResult result;
        try
        {
            result = installType == InstallType.Install
                ? await _appManager.InstallAppAsync(cosmosId, info.ApplicationId, name, applicationFolder, info.Silent)
                : await _appManager.UninstallAppAsync(cosmosId, info.IsPackaged, info.ApplicationId);
        }
        catch (Exception e)
        {
            result = ValueResult.Failure(e);
        }
        if (result.IsFailure)
        {
            _logger.LogWarning("{InstallType} of {Name} failed: {Error}", installType, name, result.Error);
            WeakReferenceMessenger.Default.Send(new InformationDialogMessage(
                $"{L.Localized(installType == InstallType.Install ? "Unable to install" : "Unable to uninstall")} {name}", result.Error ?? L.Localized("Unknown Error")));
        }
        DownloaderNative.ZalraVexDownloader_completeInstall(result.IsSuccess ? CoreResult.Success : CoreResult.Failure, installType, itemType, id, name, version);
    }

    /// <summary>
    /// Places and removes plugin files for the core: install copies the source (a file or a folder) to the destination,
    /// delete removes the destination, touch sets its write time to now. The macOS (AU) operations and the others fail.
    /// </summary>
    private unsafe FileOperationResult OnFileOperation(void* data, uint sourceEvent, void* sourceData, FileOperation action, string srcPath, string dstPath)
    {
        try
        {
            switch (action)
            {
                // Each folder case has to come before its plain case for the same actions.
                // Otherwise the folder case could never match.
                case FileOperation.InstallVst3 or FileOperation.InstallAvid when Directory.Exists(srcPath):
                    foreach (var file in Directory.EnumerateFiles(srcPath, "*", SearchOption.AllDirectories))
                    {
                        // Keeps the relative layout: srcPath\a\b.dll goes to dstPath\a\b.dll.
                        // Existing files are overwritten.
                        var target = Path.Combine(dstPath, Path.GetRelativePath(srcPath, file));
                        Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                        File.Copy(file, target, true);
                    }
                    break;
                case FileOperation.InstallVst3 or FileOperation.InstallAvid:
                    Directory.CreateDirectory(Path.GetDirectoryName(dstPath)!);
                    // A single file is copied to dstPath itself, not into it.
                    File.Copy(srcPath, dstPath, true);
                    break;
                case FileOperation.DeleteVst3 or FileOperation.DeleteAvid when Directory.Exists(dstPath):
                    Directory.Delete(dstPath, true);
                    break;
                case FileOperation.DeleteVst3 or FileOperation.DeleteAvid:
                    File.Delete(dstPath);
                    break;
                case FileOperation.TouchVst3 when Directory.Exists(dstPath):
                    Directory.SetLastWriteTime(dstPath, DateTime.Now);
                    break;
                case FileOperation.TouchVst3:
                    File.SetLastWriteTime(dstPath, DateTime.Now);
                    break;
                default:
                    _logger.LogWarning("Unsupported plugin file operation {Action} ({Source} -> {Destination})", action, srcPath, dstPath);
                    return FileOperationResult.Failure;
            }
            _logger.LogInformation("Plugin file operation {Action} done ({Source} -> {Destination})", action, srcPath, dstPath);
            return FileOperationResult.Success;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Plugin file operation {Action} failed ({Source} -> {Destination})", action, srcPath, dstPath);
            return FileOperationResult.Failure;
        }
    }

    private unsafe void OnCheckForHubUpdate(void* data, DorbezaVersion version, CheckForHubUpdateState state) =>
        WeakReferenceMessenger.Default.Send(new CheckForHubUpdateStateChangedMessage(state, version));

    private unsafe CoreResult OnUpdateHub(void* data, DorbezaVersion version, string extractedPath)
    {
        // A missing folder is reported to the core as Failure, and no pending-update message is
        // sent.
        if (!Directory.Exists(extractedPath))
        {
            _logger.LogError(new ZalraVexUpdateException($"The update {version} is not at {extractedPath}"), "Unable to apply the ZalraVex update");
            return CoreResult.Failure;
        }
        _logger.LogInformation("ZalraVex {Version} is ready at {Path}", version, extractedPath);
        WeakReferenceMessenger.Default.Send(new PendingZalraVexUpdateMessage());
        return CoreResult.Success;
    }

    private unsafe void OnError(void* data, ItemType itemType, string id, string name, string msg)
    {
        _logger.LogError("Core error for {Name} ({Id}): {Message}", name, ToCosmosId(itemType, id), msg);
        WeakReferenceMessenger.Default.Send(new InformationDialogMessage($"{L.Localized("Unable to download")} {name}", msg));
    }

    private void OnTrackEvent(string eventType, string? itemId, string? value)
    {
        // Underscores are removed and case is ignored, so "item_added" would match ItemAdded.
        if (!Enum.TryParse<NativeAppEventType>(eventType.Replace("_", string.Empty), true, out var type))
        {
            _logger.LogWarning("Unknown analytics event {EventType} from the core", eventType);
            return;
        }
        // Without an item id, or with one that maps to no product, the event carries neither
        // product nor name.
        var product = itemId is null ? null : _zalraVexStateManager.LookupCosmosIdFromProductId(itemId);
        AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(type)
        {
            Product = product,
            ProductName = product is { } productId ? _zalraVexStateManager.GetItemState(productId)?.Name : null,
            Value = value,
        });
    }

    private ValueResult Control(CosmosID id, Func<ItemType, string, CoreResult> action, string verb)
    {
        // A pack id stands for all of its elements. Elementpack maps to the Element item type, so
        // each element is controlled on its own. One success is enough: pausing 3 of 5 elements
        // reports success.
        var ids = _packElements.TryGetValue(id, out var pack) ? pack.Elements : [id.Id];
        var succeeded = ids.Count(x => action(ToItemType(id.Type), x) == CoreResult.Success);
        return succeeded > 0 ? ValueResult.Success() : ValueResult.Failure($"Unable to {verb} the download.");
    }

    private static ValueResult Queued(CoreResult result, string title) =>
        result == CoreResult.Success ? ValueResult.Success() : ValueResult.Failure($"Unable to queue the download of {title}.");

    private static (SetFolderResult, string) SetLocation(string path, string defaultPath, Func<string, int, SetFolderResult> set)
    {
        // An empty path goes to the core as it is: the core answers it, GetFullPath would throw.
        var fullPath = string.IsNullOrWhiteSpace(path) ? path : Path.GetFullPath(path);
        // The flag is 1 when the path resolves to the same full path as the default, even when it
        // was given in another form.
        return (set(fullPath, fullPath == Path.GetFullPath(defaultPath) ? 1 : 0), fullPath);
    }

    private static ValueResult<UnitValue, NoDirectoryAccessReason> FolderFailure(NoDirectoryAccessReason.Directory directory, string path, SetFolderResult result) =>
        ValueResult<UnitValue, NoDirectoryAccessReason>.Failure(new NoDirectoryAccessReason(directory), $"The folder {path} cannot be used ({result}).");

    /// <summary>
    /// Any product type not listed goes to the core as an application.
    /// </summary>
    private static ItemType ToItemType(ProductType type) => type switch
    {
        ProductType.Library => ItemType.Instrument,
        ProductType.Element or ProductType.Elementpack => ItemType.Element,
        ProductType.Plugin => ItemType.Plugin,
        ProductType.Tutorial => ItemType.Tutorial,
        _ => ItemType.Application,
    };

    /// <summary>
    /// Elementpack is never produced, because the core has no pack items. Item types not listed map
    /// to Application.
    /// </summary>
    private static CosmosID ToCosmosId(ItemType type, string id) => new(type switch
    {
        ItemType.Instrument => ProductType.Library,
        ItemType.Plugin => ProductType.Plugin,
        ItemType.Element => ProductType.Element,
        ItemType.Tutorial => ProductType.Tutorial,
        _ => ProductType.Application,
    }, id);

    /// <summary>
    /// Null marks an asset type the core has no plugin type for, and StartPluginDownload skips it.
    /// </summary>
    private static PluginType? ToPluginType(PluginAssetType type) => type switch
    {
        PluginAssetType.Vst3 => PluginType.VST3,
        PluginAssetType.Au => PluginType.AU,
        PluginAssetType.Aax => PluginType.AAX,
        PluginAssetType.Msi => PluginType.Msi,
        PluginAssetType.Exe => PluginType.Exe,
        PluginAssetType.Pkg => PluginType.Pkg,
        PluginAssetType.Msix => PluginType.Msix,
        _ => null,
    };
}

[JsonSerializable(typeof(ZalraVexDownloader.ElementPack[]))]
internal partial class ElementPacksContext : JsonSerializerContext;
