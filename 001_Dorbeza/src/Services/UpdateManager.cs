using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using static ZalraVex.Core.Downloader;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using System.Collections.ObjectModel;
using System.Threading.Channels;
using Windows.Networking.Connectivity;

namespace Dorbeza.Services;

/// <summary>
/// Handles updating all user software from Cosmos.
/// </summary>
public partial class UpdateManager : ObservableObject
{
 private readonly ILogger<UpdateManager> _logger;
 private readonly ICosmosV2Api _cosmos;
 private readonly ZalraVexStateManager _zalraVexStateManager;
 private readonly SettingsService _settingsService;
 private readonly AppManager _appManager;
 private readonly DispatcherService _dispatcherService;
 private readonly ZalraVexDownloader _zalraVexDownloader;
 private readonly ItemManager _itemManager;
 private readonly MemoryCacheManager _memoryCacheManager;
 private readonly AccountManager _accountManager;
 private readonly StartupService _startupService;

 /// <summary>
 /// Cannot call CheckForUpdatesAsync more than once at a time
 /// </summary>
 private readonly SemaphoreSlim _updateLock = new(1, 1);


 [ObservableProperty]
 [NotifyPropertyChangedFor(nameof(IsCheckingForUpdates))]
 [NotifyPropertyChangedFor(nameof(UpdateStatus))]
 [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
 private bool _isInternallyCheckingForUpdates;

 [ObservableProperty]
 [NotifyPropertyChangedFor(nameof(OutOfDateCount))]
 [NotifyPropertyChangedFor(nameof(ItemsUpToDate))]
 [NotifyPropertyChangedFor(nameof(UpdateStatus))]
 [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
 [NotifyPropertyChangedFor(nameof(IsZalraVexUpdating))]
 private bool _isZalraVexPendingUpdate;
 /// <summary>
 /// How many items are currently out of date.
 /// </summary>
 public int OutOfDateCount => OutdatedProducts.Count + ((IsZalraVexPendingUpdate || IsZalraVexDownloadingUpdate) ? 1 : 0);

 /// <summary>
 /// Whether all items are up to date.
 /// </summary>
 public bool ItemsUpToDate => OutOfDateCount == 0;

 /// <summary>
 /// Contains a list of all installed software that is out of date, and information about it.
 /// </summary>
 public ObservableCollection<OutdatedProduct> OutdatedProducts { get; } = [];


 [ObservableProperty]
 [NotifyPropertyChangedFor(nameof(IsCheckingForUpdates))]
 [NotifyPropertyChangedFor(nameof(OutOfDateCount))]
 [NotifyPropertyChangedFor(nameof(ItemsUpToDate))]
 [NotifyPropertyChangedFor(nameof(UpdateStatus))]
 [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
 [NotifyPropertyChangedFor(nameof(IsZalraVexDownloadingUpdate))]
 [NotifyPropertyChangedFor(nameof(IsZalraVexUpdating))]
 private ZalraVex.Core.Downloader.CheckForHubUpdateState _checkForHubUpdateState = CheckForHubUpdateState.Unknown;

 public bool IsCheckingForUpdates => CheckForHubUpdateState == CheckForHubUpdateState.Checking || IsInternallyCheckingForUpdates;

 /// <summary>
 /// Text is shown only when nothing is outdated and no check is running; otherwise this is null.
 /// </summary>
 public string? UpdateStatus => ItemsUpToDate && !IsCheckingForUpdates ? "There are no new notifications at the moment." : null;

 public bool HasUpdateStatus => UpdateStatus is not null;

 public bool IsZalraVexDownloadingUpdate => CheckForHubUpdateState == CheckForHubUpdateState.UpdateAvailable;

 public bool IsZalraVexUpdating => IsZalraVexDownloadingUpdate || IsZalraVexPendingUpdate;

 [ObservableProperty]
 private DateTime? _lastChecked;

 public UpdateManager(
  ILogger<UpdateManager> logger,
  ICosmosV2Api cosmos,
  ZalraVexStateManager zalraVexStateManager,
  SettingsService settingsService,
  AppManager appManager,
  DispatcherService dispatcherService,
  ZalraVexDownloader zalraVexDownloader,
  ItemManager itemManager,
  MemoryCacheManager memoryCacheManager,
  AccountManager accountManager,
  StartupService startupService
 )
 {
  _logger = logger;
  _cosmos = cosmos;
  _zalraVexStateManager = zalraVexStateManager;
  _settingsService = settingsService;
  _appManager = appManager;
  _dispatcherService = dispatcherService;
  _zalraVexDownloader = zalraVexDownloader;
  _itemManager = itemManager;
  _memoryCacheManager = memoryCacheManager;
  _accountManager = accountManager;
  _startupService = startupService;

  // The timer repeats for the app's lifetime, and Elapsed fires on a thread-pool thread.
  _updateCheckTimer = new System.Timers.Timer(Dorbeza.Constants.CheckForUpdatesTimer.TotalMilliseconds);
  _updateCheckTimer.Elapsed += UpdateCheckTimer_Elapsed;
  _updateCheckTimer.Start();

  // Both handlers marshal onto the UI thread because these properties drive bindings.
  WeakReferenceMessenger.Default.Register<UpdateManager, PendingZalraVexUpdateMessage>(this, async (sender, m) =>
  {
   await sender._dispatcherService.RunOnUIThreadAsync(() =>
   {
    sender.IsZalraVexPendingUpdate = true;
   });
  });

  WeakReferenceMessenger.Default.Register<UpdateManager, CheckForHubUpdateStateChangedMessage>(this, async (sender, m) =>
  {
   await sender._dispatcherService.RunOnUIThreadAsync(() =>
   {
    sender.CheckForHubUpdateState = m.State;
   });
  });
 }

 private readonly System.Timers.Timer _updateCheckTimer;

 /// <summary>
 /// Runs an update check periodically through the app's lifetime
 /// </summary>
 private void UpdateCheckTimer_Elapsed(object? sender, System.Timers.ElapsedEventArgs e)
 {
  _logger.LogInformation("Update Check Timer: Checking for Updates...");
  AsyncUtil.RunAsyncVoid(async () =>
  {
   // Marshalled to the UI thread because the check changes bound properties and the observable
   // collection.
   await _dispatcherService.RunOnUIThreadAsync(async () =>
   {
    // Background checks are silent and never ask for a ZalraVex update check.
    var result = await CheckForUpdatesAsync(true);
    if (result.IsFailure)
     _logger.LogWarning("Error running background update check: {Message}", result.Error);
   });
  }, _logger);
 }

 /// <summary>
 /// Removes a product from the <see cref="OutdatedProducts"/> collection.
 /// This will update the <see cref="OutOfDateCount"/> and <see cref="ItemsUpToDate"/> properties.
 /// </summary>
 public void MarkProductAsUpdated(CosmosID cosmosId)
 {
  _logger.LogInformation("Attempting to mark Product {Id} as up to date...", cosmosId);

  // Matches by id, and removes only the first matching entry.
  var outdated = OutdatedProducts.FirstOrDefault(x => x.ProductInfo.Id == cosmosId);
  if (outdated is not null)
  {
   OutdatedProducts.Remove(outdated);

   // Removing from the collection does not notify the derived properties, so they are raised here.
   OnPropertyChanged(nameof(OutOfDateCount));
   OnPropertyChanged(nameof(ItemsUpToDate));
   OnPropertyChanged(nameof(UpdateStatus));
   OnPropertyChanged(nameof(HasUpdateStatus));

   // Update taskbar if needed
   App.Current?.DorbezaWindow?.ShowTaskbarBadge(!ItemsUpToDate);

   NotifyIcon.ShowNotificationBadge(!ItemsUpToDate);

   _logger.LogInformation("Product successfully marked as up to date.");
  }
  else
  {
   _logger.LogInformation("Product was not found in the out of date list!");
  }
 }

 /// <summary>
 /// Iterates through all installed software and checks if they're up to date.
 /// </summary>
 /// <param name="silent">True to surpress notifications.</param>
 /// <param name="userInitiated">True to request an update for ZalraVex.</param>
 /// <remarks>This function should be run in a <see cref="CancellationToken" />.</remarks>
 public async Task<ValueResult> CheckForUpdatesAsync(bool silent, bool userInitiated = false, CancellationToken cancellationToken = default)
 {
  try
  {
   // Waiting without the token means the lock is always held when the finally block releases it.
   // Cancellation is honoured only once the lock is acquired, and the finally block still resets
   // state and badges.
   await _updateLock.WaitAsync(CancellationToken.None);
   cancellationToken.ThrowIfCancellationRequested();

   _logger.LogInformation("Checking for updates...");

   // Update state
   IsInternallyCheckingForUpdates = true;
   // Hub state is reset, so IsZalraVexDownloadingUpdate reads false until a new state message
   // arrives.
   CheckForHubUpdateState = CheckForHubUpdateState.Unknown;
   // The list is emptied up front, so counts and status read as "nothing outdated" while the check
   // runs.
   OutdatedProducts.Clear();

   // OutdatedProducts changes do not raise notifications for the derived properties, so they are
   // raised by hand.
   OnPropertyChanged(nameof(OutOfDateCount));
   OnPropertyChanged(nameof(ItemsUpToDate));
   OnPropertyChanged(nameof(UpdateStatus));
   OnPropertyChanged(nameof(HasUpdateStatus));

   // Should we check for a ZalraVex update?
   if (userInitiated)
    _zalraVexDownloader.CheckForInternalUpdates();

   // Get list of installed software
   var installedItems = _zalraVexStateManager.GetInstalledItems();
   installedItems.RemoveWhere(x => x.IsHidden);

   // Exclude Cosmos elements and elementpacks, they don't have version information
   ProductType[] typesToExclude = [ProductType.Element, ProductType.Elementpack]; // elements have no versions
   var idsToCheck = installedItems.Where(x => !typesToExclude.Contains(x.Type))
                                  .Select(x => x.ToProductRefInput())
                                  .ToList();

   _logger.LogInformation("Found {} product/s installed on the users system", idsToCheck.Count);

   // Setup tracking list of out of date software
   List<IProductUpdates_Products_Items> installedProducts = [];
   List<OutdatedProduct> outdatedProducts = [];

   // Call Cosmos API
   if (idsToCheck.Count != 0)
   {
    // Runs the request off the calling thread, since checks started by the timer run on the UI
    // thread.
    var response = await Task.Run(async () => await _cosmos.ProductUpdates.ExecuteAsync(
            idsToCheck,
            _settingsService.AppLanguage,
            L.SystemCountry,
            Dorbeza.CosmosV2.OperatingSystem.Win,
            cancellationToken));
    // If the response carries errors this throws, which reaches the catch block, so the call
    // returns a failure with the list left empty.
    response.EnsureNoErrors();

    if (response.Data != null)
     installedProducts.AddRange(response.Data.Products.Items);

    _logger.LogInformation("{} product/s returned from cosmos, ready for version checking...", installedProducts.Count);

    // Log any unknown product refs
    if (response.Data != null && response.Data.Products.InvalidProductRefs.Any())
    {
     _logger.LogInformation("Cosmos was unable to find product information for {} product/s!", response.Data.Products.InvalidProductRefs.Count);

     foreach (var unknownProduct in response.Data.Products.InvalidProductRefs)
      _logger.LogInformation("Unknown Product: {}", new CosmosID(unknownProduct.ProductType, unknownProduct.ProductId));
    }
   }

   // Check each software for new versions
   foreach (var p in installedProducts)
   {
    var product = ProductStub.FromCosmosStub(p, string.Empty);
    // Items that cannot be mapped to a known stub are skipped.
    if (product is null)
     continue;

    var downloadState = _zalraVexStateManager.GetItemState(product.Id);
    // Products with no local download state are skipped.
    if (downloadState is null)
     continue;

    // No parsed version
    if (product.LatestVersion == default)
     continue;

    // For Apps, ensure they exist on the system
    // Just incase a notice about an uninstalled software comes our way
    if (product is ApplicationStub appProduct)
    {
     if (appProduct.AppAsset is null)
     {
      _logger.LogWarning("Tried to check version information for product ({}), but it does not appear to be available on Windows (missing app asset)?", appProduct.Id);
      continue;
     }

     // Look for name in Cosmos...
     var id = appProduct.AppAsset.Value.Id;

     // Otherwise, fallback
     if (string.IsNullOrEmpty(id))
     {
      // But before giving up...
      var appAsset = _memoryCacheManager.GetAppAsset(appProduct.Id);
      if (appAsset.HasValue)
       id = appAsset.Value.Id;
     }

     // If no id is found, the installed check is skipped and the cached version is compared
     // instead.
     if (!string.IsNullOrEmpty(id))
     {
      if (!_appManager.IsApplicationInstalled(id, appProduct.AppAsset.Value.Type.IsPackaged()))
      {
       _logger.LogWarning("Tried to check version information for product ({}), but it does not appear to be installed on the system. User may have manually uninstalled.", product.Id);
       // An app missing from the system is reset to NeedsDownload with no version and is never
       // listed as outdated.
       _zalraVexDownloader.ForceItemState(product.Id, product.Title, default, DownloadState.NeedsDownload);
       continue;
      }
      
      var appVersion = _appManager.GetAppVersion(id, appProduct.AppAsset.Value.Type.IsPackaged());
      // The version reported by the system overrides the cached one, both locally and in the
      // downloader. The comparison below then uses what is actually installed.
      if (appVersion.HasValue && appVersion.Value != downloadState.Version)
      {
       _logger.LogInformation("Checking installed application version ({}), updating cached version from {} to {}", 
        appProduct.Id, downloadState.Version, appVersion.Value);
       downloadState.Version = appVersion.Value;
       _zalraVexDownloader.ForceItemState(appProduct.Id, appProduct.Title, appVersion.Value, DownloadState.Installed);
      }
     }
    }
    
    // Extra check to see if library license is available
    if (product.License.IsPaid)
    {
     if (!_accountManager.HasProductLicense(product.Id))
     {
      _logger.LogInformation("{} is installed on the users system, but it's paid, and no license was found. Skipping update check.", product.Id);
     }
    }

    // Check if product is out of date
    if (product.LatestVersion > downloadState.Version)
    {
     // Product is out of date!
     var whatIsNew = p is IProductUpdates_Products_Items_ProductApplication application
      ? application.WhatIsNew
      : p is IProductUpdates_Products_Items_ProductElementPack elementpack
       ? elementpack.WhatIsNew
       : p is IProductUpdates_Products_Items_ProductLibrary library
        ? library.WhatIsNew
        : p is IProductUpdates_Products_Items_ProductPlugin plugin
         ? plugin.WhatIsNew
         : string.Empty;


     _logger.LogInformation("{} is out of date! Installed Version: {}, Latest Version: {}", product.Id, downloadState.Version, product.LatestVersion);
     outdatedProducts.Add(new OutdatedProduct(
      product,
      string.IsNullOrEmpty(whatIsNew) ? L.Localized("New update available.") : whatIsNew
     ));
    }
   }

   _logger.LogInformation("Found {} product/s out of date", outdatedProducts.Count);

   // Update list of outdated products
   OutdatedProducts.Clear();
   OutdatedProducts.AddRange(outdatedProducts);

   // Perform updates automatically
   if (OutdatedProducts.Count > 0)
   {
    // Exit if user has said not to auto update on metered connections
    if (!_settingsService.AutomaticallyUpdateOnMeteredConnections)
    {
     ConnectionProfile connectionProfile = NetworkInformation.GetInternetConnectionProfile();
     // With no internet profile the cost cannot be read, so automatic updates go ahead.
     if (connectionProfile is not null)
     {
      var connectionCost = connectionProfile.GetConnectionCost();
      // Any cost type other than Unrestricted counts as metered. Returning here skips only the
      // automatic updates; the outdated list is kept and the finally block still updates the
      // badges.
      if (connectionCost.NetworkCostType != NetworkCostType.Unrestricted)
       return ValueResult.Success();
     }
    }

    // Update all items automatically
    await AutomaticallyUpdateAllItemsAsync(silent, cancellationToken);
   }

   return ValueResult.Success();
  }
  catch (Exception ex)
  {
   _logger.LogError(ex, "Unable to check for updates");
   return ValueResult.Failure(ex.ToErrorInfo().Message);
  }
  finally
  {
   // Update state before releasing semaphore
   OnPropertyChanged(nameof(OutOfDateCount));
   OnPropertyChanged(nameof(ItemsUpToDate));
   OnPropertyChanged(nameof(UpdateStatus));
   OnPropertyChanged(nameof(HasUpdateStatus));

   IsInternallyCheckingForUpdates = false;
   LastChecked = DateTime.UtcNow;

   // Update taskbar if needed
   App.Current?.DorbezaWindow?.ShowTaskbarBadge(!ItemsUpToDate);

   NotifyIcon.ShowNotificationBadge(!ItemsUpToDate);

   _updateLock.Release();
  }
 }

 /// <summary>
 /// Updates all out of date software which the user has selected to be automatically updated.
 /// </summary>
 private async Task AutomaticallyUpdateAllItemsAsync(bool silent, CancellationToken cancellationToken)
 {
  Sentry.SentrySdk.AddBreadcrumb("Updating Products...");

  // Iterate a snapshot, because a successful update calls MarkProductAsUpdated, which removes
  // entries from OutdatedProducts during the loop.
  foreach (var product in OutdatedProducts.ToList())
  {
   if (product.ProductInfo is LibraryStub libraryStub && _settingsService.AutomaticallyKeepValvaRenUpToDate)
    await UpdateItemAsync(libraryStub, silent, cancellationToken);

   // Plugins that ship an installer are never updated automatically, and applications are never
   // updated here.
   if (product.ProductInfo is PluginStub pluginStub && _settingsService.AutomaticallyKeepPluginsUpToDate && !pluginStub.HasInstaller)
    await UpdateItemAsync(pluginStub, silent, cancellationToken);
  }
 }

 /// <summary>
 /// Updates the specified item to the latest version.
 /// </summary>
 /// <param name="productStub">The item to update.</param>
 /// <param name="silent">
 /// True to not display any update summary at the end.<br />
 /// User may still be prompted to configure an install, provide administrator permissions e.t.c.
 /// </param>
 private async Task UpdateItemAsync(ProductStub productStub, bool silent, CancellationToken cancellationToken)
 {
  var downloadState = _zalraVexStateManager.GetItemState(productStub.Id);
  // Only items recorded as Installed are updated, so an item already downloading or in another
  // state is left alone. An item with no recorded state is still downloaded.
  if (downloadState is not null && downloadState.State != DownloadState.Installed)
   return;

  var result = await _itemManager.DownloadProductAsync(productStub, silent, true, cancellationToken);
  // The entry stays listed when the download fails.
  if (result.IsSuccess)
    MarkProductAsUpdated(productStub.Id);
 }
}
