/*
 * Turns user actions on catalogue products into launches, downloads, queue control and uninstalls.
 * InvokeProductAsync reads the stored item state and checks it against the disk for applications
 * and against the license for paid products. It then calls either DownloadProductAsync or
 * LaunchProductAsync. DownloadProductAsync gates on ownership and sign-in, then dispatches by stub
 * type to a private helper. Each helper fetches download info over GraphQL where needed, claims
 * any free license, and queues the work with `_zalraVexDownloader`. Failures come back as a
 * ValueResult and are shown through `_dialogService` unless the caller asked for a silent
 * download; the class keeps no mutable state of its own.
 */
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.ViewModels.Modals;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;
using Sentry;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;
using PaymentMethod = Dorbeza.CosmosV2.PaymentMethod;
using ProductType = Dorbeza.CosmosV2.ProductType;
using ProductVariant = Dorbeza.CosmosV2.ProductVariant;

namespace Dorbeza.Services;

/// <summary>
/// Stateless coordinator: every decision reads `_zalraVexStateManager`, `_accountManager` and
/// `_appManager` afresh on each call, so calls may come in any order.
/// </summary>
public class ItemManager
{
  /// <summary>
  /// Queues the downloads, pauses, resumes and deletes them, and is the only way this class writes
  /// an item state (ForceItemState).
  /// </summary>
  private readonly ZalraVexDownloader _zalraVexDownloader;
  private readonly DialogService _dialogService;
  /// <summary>
  /// Read-only source of each product's recorded DownloadState and version, and of the lists of
  /// downloading and paused IDs.
  /// </summary>
  private readonly ZalraVexStateManager _zalraVexStateManager;
  private readonly AppManager _appManager;
  private readonly ILogger<ItemManager> _logger;
  private readonly NavigationService _navigationService;
  private readonly AccountManager _accountManager;
  private readonly GraphQLClient _graphQLClient;
  /// <summary>
  /// Fallback source for an app asset when a stub carries an empty application id.
  /// </summary>
  private readonly MemoryCacheManager _memoryCacheManager;
  private readonly SurveyManager _surveyManager;
  private readonly SettingsService _settingsService;

  /// <summary>
  /// Stores the injected services only; UpdateManager is not injected but resolved from the service
  /// container when an update completes.
  /// </summary>
  public ItemManager(
    ZalraVexDownloader zalraVexDownloader,
    DialogService dialogService,
    ZalraVexStateManager zalraVexStateManager,
    AppManager appManager,
    ILogger<ItemManager> logger,
    NavigationService navigationService,
    AccountManager accountManager,
    GraphQLClient graphQLClient,
    MemoryCacheManager memoryCacheManager,
    SurveyManager surveyManager,
    SettingsService settingsService)
  {
    _zalraVexDownloader = zalraVexDownloader;
    _dialogService = dialogService;
    _zalraVexStateManager = zalraVexStateManager;
    _appManager = appManager;
    _logger = logger;
    _navigationService = navigationService;
    _accountManager = accountManager;
    _graphQLClient = graphQLClient;
    _memoryCacheManager = memoryCacheManager;
    _surveyManager = surveyManager;
    _settingsService = settingsService;
  }

  /// <summary>
  /// Single entry point for a product's main button. silentDownload and allowTrialPurchase are
  /// passed to DownloadProductAsync unchanged; the three flags below pick download or launch.
  /// </summary>
  public async Task InvokeProductAsync(ProductStub productStub, bool silentDownload = false, bool allowTrialPurchase = true, CancellationToken cancellationToken = default)
  {
    _logger.LogInformation("Preparing to invoke {id}...", productStub.Id);

    // Determine state
    var itemState = _zalraVexStateManager.GetItemState(productStub.Id);
    // Installed only when a record exists and says Installed; a missing record leaves this false.
    var installed = itemState is {State: DownloadState.Installed};
    // True when no record exists or the record is NotInstalled, meaning the product must be
    // downloaded. This flag also switches errorTitle between the download and launch wording.
    var hasExistingState = itemState is null or { State: DownloadState.NotInstalled };
    // A recorded version of default counts as unknown and never triggers an update. For example,
    // recorded 1.2.0 and latest 1.3.0 give true, while recorded default and latest 1.3.0 give
    // false.
    var needsUpdate = itemState is not null && itemState.Version != default && productStub.LatestVersion > itemState.Version;

    // Adjust error message depending on the state
    var errorTitle = hasExistingState ? $"{L.Localized("Unable to download")} {productStub.Title}" : $"{L.Localized("Unable to launch")} {productStub.Title}";

    // Special case: Installed apps can be removed independently from ZalraVex. Allow them to be corrected, if this is the case.
    if (productStub is ApplicationStub { AppAsset: not null } applicationProduct
        && !applicationProduct.Id.IsHidden)
    {
        // Check if app actually installed
        var applicationId = applicationProduct.AppAsset!.Value.Id;
        // Stubs can carry an empty application id, so the cached asset for the same product ID is
        // tried before the disk check.
        if (string.IsNullOrEmpty(applicationId))
        {
          var appAsset = _memoryCacheManager.GetAppAsset(applicationProduct.Id);
          if (appAsset != null)
          {
            applicationId = appAsset.Value.Id;
          }
        }
        // Reconciles with the disk only when an id is known and the app is found. If the app is
        // not found, the stored flags stand unchanged and a later launch attempt catches the
        // mismatch.
        if (!string.IsNullOrEmpty(applicationId) && _appManager.IsApplicationInstalled(applicationId, applicationProduct.AppAsset!.Value.Type.IsPackaged()))
        {
          // App is installed
          // Get the actual version
          var applicationVersion = _appManager.GetAppVersion(applicationId, applicationProduct.AppAsset!.Value.Type.IsPackaged()).GetValueOrDefault();
          // Records the version found on disk as Installed before comparing, so ZalraVex's state
          // matches reality even when the app was installed or updated outside it. A missing
          // version becomes default and so always compares as older than LatestVersion.
          _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, applicationVersion, DownloadState.Installed);
          // Re-evaluate operations
          if (applicationVersion < applicationProduct.LatestVersion)
          {
            // The disk copy is older, so it goes down the download path as an update. For example,
            // 2.0.0 on disk with 2.1.0 latest means MarkProductAsUpdated runs once the download
            // succeeds.
            installed = false;
            hasExistingState = true;
            needsUpdate = true;
          }
          else
          {
            // The disk copy is current or newer, so the product is launched rather than
            // downloaded.
            installed = true;
            hasExistingState = false;
            needsUpdate = false;
          }
        }
    }

    // If they don't own a product with a license, treat it as not installed
    if (productStub.License.IsPaid && installed)
    {
      // Only paid products that look installed are checked; a missing or expired license is
      // treated like a fresh download, leaving DownloadProductAsync to handle ownership.
      var customerLicense = _accountManager.GetProductLicense(productStub.Id);
      if (customerLicense is null || customerLicense.Value.IsExpired)
      {
        installed = false;
        hasExistingState = true;
        // Cleared so that a download started only because of licensing is not reported to
        // UpdateManager as an update.
        needsUpdate = false;
      }
    }

    // No valid state
    if (!(installed || hasExistingState || needsUpdate))
    {
      // Reached when a record exists in a state other than Installed or NotInstalled, such as
      // Downloading or Paused, and no newer version is due. The state name is put in the message
      // for diagnosis.
      await _dialogService.AlertQueuedAsync("Unable to download/launch/update this product. Logic Error.\n\nState:" + (itemState?.State.ToString() ?? "Invalid"), errorTitle);
      return;
    }

    // Invoke Product
    if (hasExistingState || needsUpdate)
    {
      // if we need to update it too, just pass it through as a download since an existing product already exists at the destination
      var result = await DownloadProductAsync(productStub, silentDownload, allowTrialPurchase, cancellationToken);
      // DownloadProductAsync returns Failure when it shows a purchase or sign-in modal, so the
      // update is marked only once the download was really queued.
      if (needsUpdate && result.IsSuccess)
      {
        // Resolved from the container at call time instead of through the constructor.
        App.Current.Services.GetRequiredService<UpdateManager>().MarkProductAsUpdated(productStub.Id);
      }
    }
    else if (installed)
    {
      // Runs only when the product is installed and neither a download nor an update is due.
      await LaunchProductAsync(productStub);
    }
  }

  /// <summary>
  /// Dispatches on the concrete stub type. Applications are started through `_appManager`;
  /// libraries and plugins only show a usage modal; tutorials and element packs open their folder.
  /// Any other stub type does nothing.
  /// </summary>
  public async Task LaunchProductAsync(ProductStub productStub)
  {
    _logger.LogInformation("Preparing to launch {id}...", productStub.Id);

    // Adds a Sentry breadcrumb so that a later crash report shows which product was being
    // launched.
    SentrySdk.AddBreadcrumb($"Launching Product: {productStub.Id}");

    //
    // Applications
    //
    if (productStub is ApplicationStub applicationProduct)
    {
      // Don't launch certain internal needs
      if (productStub.Id == CosmosID.ZalraVex || productStub.Id == CosmosID.DorbezaSampler || productStub.Id == CosmosID.AuthLib)
      {
        // These three fixed IDs are support components installed alongside the app and have
        // nothing to launch.
        await _dialogService.AlertQueuedAsync("This is an internal product to ZalraVex and cannot be launched.", $"{L.Localized("Unable to launch")} {productStub.Title}");
        return;
      }

      // No app asset means there is no Windows build to start, whatever the stored state says.
      if (applicationProduct.AppAsset == null)
      {
        await _dialogService.AlertQueuedAsync(L.Localized("This product is not available on Windows"), $"{L.Localized("Unable to launch")} {productStub.Title}");
        return;
      }

      var applicationId = applicationProduct.AppAsset.Value.Id;
      // Same id resolution as in InvokeProductAsync: the stub's id first, then the cached asset.
      if (string.IsNullOrEmpty(applicationId))
      {
        var appAsset = _memoryCacheManager.GetAppAsset(applicationProduct.Id);
        if (appAsset != null)
        {
          applicationId = appAsset.Value.Id;
        }
      }

      // With no id, `_appManager` cannot find the app, so the user is sent to the Start Menu
      // instead.
      if (string.IsNullOrEmpty(applicationId))
      {
        await _dialogService.AlertQueuedAsync(L.Localized("This product is managed from outside ZalraVex. Please launch it in the Start Menu.\n\nFuture updates of ZalraVex will attempt to manage this type of application."), $"{L.Localized("Unable to launch")} {productStub.Title}");
        return;
      }

      // Verify app is actually still installed (guard against the app being removed outside of ZalraVex)
      if (!_appManager.IsApplicationInstalled(applicationId, applicationProduct.AppAsset.Value.Type.IsPackaged()))
      {
        // The stored state said Installed but the disk disagrees, so the user chooses whether to
        // correct the record.
        var resetManually = await _dialogService.PromptQueuedAsync(
          $"{L.Localized($"%@ doesn’t appear to be installed on this system. It may have been uninstalled outside of ZalraVex. Would you like to update ZalraVex to reflect this new uninstalled state?", productStub.Title)}",
          productStub.Title + " not installed"
        );
        // On confirmation the record is reset to NotInstalled with a default version, so the next
        // invoke offers a download; declining leaves the record unchanged.
        if (resetManually) _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default, DownloadState.NotInstalled);
        return;
      }

      // Launch the application
      var launchResult = await _appManager.LaunchAppAsync(applicationId, applicationProduct.Title, applicationProduct.LatestVersion, applicationProduct.AppAsset.Value.Type.IsPackaged());
      // Launch errors come from `_appManager` and are shown verbatim.
      if (launchResult.IsFailure)
      {
        await _dialogService.AlertQueuedAsync(launchResult.Error, $"{L.Localized("Unable to launch")} {productStub.Title}");
      }
    }
    //
    // Libraries
    //
    else if (productStub is LibraryStub)
    {
      // Libraries have no executable of their own, so launching only explains how to use them in
      // the host program.
      _navigationService.DisplayModal<TextModalViewModel, TextModalViewModel.TextModalArgs>(new TextModalViewModel.TextModalArgs
      {
        Title = "Using ValvaRen",
        Content = """
                  ValvaRen are playback instruments designed specifically for use with your score inside of DorbezaScore Studio. They are not compatible with other programs or plugins.

                  To get started, Launch DorbezaScore Studio and create a new score or open an existing one (<b>Note:</b> If DorbezaScore Studio is already running, restart it to recognize newly installed ValvaRen.)

                  In the mixer, click the "Sound" dropdown at the top of the staff's channel strip and select an entry from the "ValvaRen" menu to assign it to a specific instrument staff within DorbezaScore Studio.

                  For more information, visit our [support page](https://support.example/sounds).
                  """
      });
    }
    //
    // Plugins
    //
    else if (productStub is PluginStub)
    {
      // Plugins are loaded by a host audio program, so only guidance is shown.
      _navigationService.DisplayModal<TextModalViewModel, TextModalViewModel.TextModalArgs>(new TextModalViewModel.TextModalArgs
      {
        Title = "Using Plugins",
        Content =
          """You can use this plugin by opening a compatible DAW or audio editor. Please refer to your DAW/audio editor manual for more information."""
      });
    }
    //
    // Tutorials
    //
    else if (productStub is TutorialStub)
    {
      // Prefers the per-tutorial folder and falls back to the configured courses root when that
      // folder is missing.
      var installedLocation = _zalraVexDownloader.GetTutorialDownloadLocation(productStub.Title);
      if (!Directory.Exists(installedLocation))
      {
        installedLocation = _settingsService.CoursesDownloadLocation;
      }

      // The path is quoted so that spaces survive explorer's argument parsing. For example, a
      // folder named My Course under C:\Courses gives /open, "C:\Courses\My Course".
      var directoryArg = $"/open, \"{installedLocation}\"";

      // Fire-and-forget: the started process is neither awaited nor checked.
      Process.Start(new ProcessStartInfo
      {
        FileName = "explorer",
        Arguments = directoryArg
      });
    }
    else if (productStub is ElementPackStub)
    {
      // Same folder fallback as tutorials, using the element pack folder and the element download
      // root.
      var installedLocation = _zalraVexDownloader.GetElementDownloadLocation(productStub.Title);
      if (!Directory.Exists(installedLocation))
      {
        installedLocation = _settingsService.ElementDownloadLocation;
      }

      var directoryArg = $"/open, \"{installedLocation}\"";

      Process.Start(new ProcessStartInfo
      {
        FileName = "explorer",
        Arguments = directoryArg
      });
    }
  }

  /// <summary>
  /// Checks ownership, then sign-in, then hands off to the type-specific helper. Every path returns
  /// a ValueResult; non-silent failures are also shown in a dialog, and purchase or sign-in modals
  /// count as failures.
  /// </summary>
  public async Task<ValueResult> DownloadProductAsync(ProductStub productStub, bool silent = false, bool allowTrial = true, CancellationToken cancellationToken = default)
  {
    _logger.LogInformation("Preparing to download {id}...", productStub.Id);

    // Ownership can only be confirmed for a signed-in account; otherwise it starts as false.
    var userOwnsProduct = false;
    if (_accountManager.IsLoggedIn)
    {
      userOwnsProduct = _accountManager.HasProductLicense(productStub.Id);
    }
    if (productStub is ElementStub elementStub)
    {
      // A single element also counts as owned when the user holds the license of its pack. This
      // check runs even when the user is not signed in.
      userOwnsProduct = userOwnsProduct || _accountManager.HasProductLicense(elementStub.PackId);
    }

    // Product is paid, and they don't own it
    if (productStub.License.IsPaid && !userOwnsProduct)
    {
      // Don't open a purchase modal if silent download
      if (silent)
      {
        _logger.LogInformation("User does not own this product and silent=true, so don't do anything.");
        // Silent downloads never open UI, so an unowned paid product simply fails.
        return ValueResult.Failure("User does not own this product, they must purchase it");
      }

      _logger.LogInformation("User does not own this product, displaying purchase modal");
      // allowTrial is forwarded so the purchase modal can offer a trial. The purchase happens in
      // that modal, so this call still fails and the caller does not record an update.
      _navigationService.DisplayModal<ConfirmPurchaseModalViewModel, ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>(new ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs(productStub.Id, allowTrial));
      return ValueResult.Failure("User does not own this product, they must purchase it");
    }

    // Reads only the state enum; a missing record gives null.
    var itemState = _zalraVexStateManager.GetItemState(productStub.Id)?.State;
    // True when a state record exists and is anything but NotInstalled. Such items (update,
    // resume and so on) skip the sign-in requirement.
    bool hasExistingState = itemState != null && itemState != DownloadState.NotInstalled;

    // Require authentication by default
    // Audacity, DorbezaScore Studio and hidden products may be downloaded without signing in
    bool skipAuthentication = productStub.Id == CosmosID.Audacity || productStub.Id == CosmosID.DorbezaScoreStudio || productStub.Id.IsHidden;
    // The sign-in modal appears only for an interactive first download by a signed-out user of a
    // product outside the skip list. Silent downloads and items that already have a state bypass
    // the gate.
    if (!_accountManager.IsLoggedIn && !silent && !hasExistingState && !skipAuthentication)
    {
      _logger.LogInformation("User must be signed in to download this product, displaying sign-in modal");
      _navigationService.DisplayModal<AccountRequiredModalViewModel, AccountRequiredModalViewModel.AccountRequiredModalArgs>(new AccountRequiredModalViewModel.AccountRequiredModalArgs(productStub));
      return ValueResult.Failure("User must be signed in to download this product.");
    }

    // Don't attempt to show Audacity feedback modal when they are doing something else
    if (hasExistingState is not true && productStub.Id != CosmosID.Audacity)
    {
      // A new download of any other product removes the survey condition that requires no other
      // downloads or purchases.
      _surveyManager.ClearAudacitySurveyCondition(SurveyManager.AudacitySurveyCondition.NoOtherDownloadsOrPurchases);
    }

    SentrySdk.AddBreadcrumb($"Downloading Product: {productStub.Id}");
    try
    {
      // One fresh Guid per download attempt is passed to every license claim that attempt makes.
      var idempotencyHash = Guid.NewGuid();
      // Single elements are queued locally with no network call. Every other supported type awaits
      // a GraphQL lookup, and unknown stub types fail with their type in the message.
      var downloadResult = productStub switch
      {
        ApplicationStub application => await DownloadApplicationAsync(application, userOwnsProduct, idempotencyHash, cancellationToken),
        ElementStub element => DownloadElement(element),
        ElementPackStub elementPack => await DownloadElementPackAsync(elementPack, userOwnsProduct, idempotencyHash, cancellationToken),
        LibraryStub library => await DownloadLibraryAsync(library, userOwnsProduct, idempotencyHash, cancellationToken),
        PluginStub plugin => await DownloadPluginAsync(plugin, userOwnsProduct, idempotencyHash, cancellationToken),
        TutorialStub tutorial => await DownloadTutorialAsync(tutorial, userOwnsProduct, idempotencyHash, cancellationToken),
        _ => ValueResult.Failure($"This product type ({productStub.Id.Type}) is not supported.")
      };

      // A helper's failure is shown only when not silent; the result is returned either way.
      if (downloadResult.IsFailure && !silent)
      {
        await _dialogService.AlertQueuedAsync(downloadResult.Error, $"{L.Localized("Unable to download")} {productStub.Title}");
      }

      return downloadResult;
    }
    catch (Exception ex)
    {
      // Exceptions from the helpers, including those from the license claim or the network, become
      // a Failure carrying the same message that the dialog would have shown.
      _logger.LogError(ex, "Unable to download product");
      if (!silent)
      {
        var errorInfo = ex.ToErrorInfo();
        await _dialogService.AlertQueuedAsync(errorInfo.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
      }
      return ValueResult.Failure(ex.ToErrorInfo().Message);
    }
  }

  /// <summary>
  /// Validates version and asset, fetches Windows download info, checks the OS minimum, refuses to
  /// update a running app, claims a free license, then queues the first asset.
  /// </summary>
  private async Task<ValueResult> DownloadApplicationAsync(ApplicationStub application, bool userOwnsProduct, Guid idempotencyHash, CancellationToken cancellationToken)
  {
    // A default LatestVersion means no Windows release exists; the reason code after the newline
    // identifies which check failed.
    if (application.LatestVersion == default)
    {
      return ValueResult.Failure("This product is not available on Windows.\nReason: zero_ver");
    }

    if (application.AppAsset == null)
    {
      return ValueResult.Failure("This product is not available on Windows.\nReason: missing_app_asset");
    }

    // Asks for the Windows build of this product's variant.
    var downloadInfoResult = await _graphQLClient.ExecuteAsync(ApplicationDownloadInfoQuery.Instance,
      new ApplicationDownloadInfoArguments(
        application.Id.Id,
        OperatingSystem.Win.ToMHGenerated(),
        application.Variant.ToMHGenerated()),
      cancellationToken: cancellationToken);
    if (downloadInfoResult.IsFailure)
    {
      // When the failure has no message, the original result is passed through; otherwise a new
      // failure carries that message.
      return string.IsNullOrEmpty(downloadInfoResult.Error) ? downloadInfoResult : ValueResult.Failure(downloadInfoResult.Error);
    }

    // Check product version (client side check)
    if (downloadInfoResult.Value!.Product!.WinProps?.MinSupportedVersion?.VersionNumber is OsVersion_OsVersionNumber version)
    {
      // Missing minor or patch parts count as zero, so Major 10 with no Minor or Patch becomes
      // 10.0.0 before being compared with Constants.PlatformVersion.
      var productMinVersion = new DorbezaVersion(version.Major, version.Minor ?? 0, version.Patch ?? 0);
      _logger.LogInformation("Performing platform version check. Product requires {ProductMinVersion}, Platform is {PlatformVersion}", productMinVersion, Constants.PlatformVersion);
      if (Constants.PlatformVersion < productMinVersion)
      {
        return ValueResult.Failure($"{application.Title} is not available on your version of Windows ({Constants.PlatformVersion}), please update your version of Windows to the minimum required for this application ({productMinVersion}).");
      }
    }

    // Get the application guid
    var applicationId = application.AppAsset.Value.Id;
    // Resolves the id the same way as the launch path, so the running check below can find the
    // app.
    if (string.IsNullOrEmpty(applicationId))
    {
      var appAsset = _memoryCacheManager.GetAppAsset(application.Id);
      if (appAsset != null)
      {
        applicationId = appAsset.Value.Id;
      }
    }

    // Check application is installed before trying to update it
    if (!string.IsNullOrEmpty(applicationId) && _appManager.IsApplicationInstalled(applicationId, application.AppAsset.Value.Type.IsPackaged()))
    {
      // Checked only for an app that is already installed, since only an update can collide with a
      // running copy. A null answer is treated as not running.
      var isRunning = await _appManager.IsApplicationRunningAsync(applicationId, application.Title, application.LatestVersion, application.AppAsset.Value.Type.IsPackaged());
      if (isRunning is true)
      {
        return ValueResult.Failure($"{application.Title} seems to be currently running, so we’ll need to close it before we can update it. Be sure to save your work first.");
      }
    }

    // Claim the free license when downloading non-hidden products, even if they are already installed
    if (_accountManager.IsLoggedIn && !userOwnsProduct && application.License.IsFree && !application.Id.IsHidden)
    {
      // Free non-hidden apps get their license claimed on every download, including reinstalls and
      // updates. The download goes ahead whatever the claim returns, unless the claim throws.
      var license = application.License.TryGetFreeLicense();
      if (license != null)
      {
        await _accountManager.PurchaseLicenseAsync(application.Id, license.Id, license.Type, license.HasTrialPeriod, PaymentMethod.Other, idempotencyHash, false, null, false, cancellationToken);
      }
    }

    // Should never had more than one
    if (downloadInfoResult.Value.Product.AppAssets.Length > 1)
    {
      // The count is only logged; the queued download always uses the first asset returned.
      _logger.LogWarning("This application has multiple assets, but we only support installing the first one.");
    }

    // Queue download (asset 0 is initial install)
    return _zalraVexDownloader.StartApplicationDownload(new ApplicationDownloadInfo
    {
      Id = application.Id,
      ApplicationId = applicationId,
      Title = application.Title,
      Version = application.LatestVersion,

      AssetUrl = downloadInfoResult.Value.Product.AppAssets[0].PackageFileRefreshUrl,
      AssetType = application.AppAsset.Value.Type,
      DisplayInstallerUI = application.AppAsset.Value.DisplayInstallerUI,
    });
  }

  /// <summary>
  /// Single elements need no lookup or license claim here: ownership was already checked by
  /// DownloadProductAsync, and the audio URL comes from the stub.
  /// </summary>
  private ValueResult DownloadElement(ElementStub element)
  {
    // Queue download
    return _zalraVexDownloader.StartElementDownload(new ElementDownloadInfo
    {
      Id = element.Id,
      Title = element.Title,
      PackTitle = element.PackTitle,
      Version = element.LatestVersion,
      AudioRefreshUrl = element.AudioFileRefreshUrl,
    });
  }

  /// <summary>
  /// Gathers every element of the pack page by page, claims the free license, then queues the pack
  /// with the full element list.
  /// </summary>
  private async Task<ValueResult> DownloadElementPackAsync(ElementPackStub elementPack, bool userOwnsProduct, Guid idempotencyHash, CancellationToken cancellationToken)
  {
    var elements = new List<ElementDownloadInfo>();

    // Fetch the elements page by page
    var totalItems = 1;
    // totalItems starts at 1 so the first page is always requested; after that it follows
    // TotalCount. For example, TotalCount 1200 with pages of 500 fetches offsets 0, 500 and 1000,
    // and stops when the count reaches 1200.
    while (elements.Count < totalItems)
    {
      var elementsForPackResult = await _graphQLClient.ExecuteAsync(ElementsForPackQuery.Instance,
        new ElementsForPackArguments(
          elementPack.Id.Id,
          new PagingInput()
          {
            Limit = 500,
            Offset = elements.Count
          }),
        cancellationToken: cancellationToken);
      if (elementsForPackResult.IsFailure)
      {
        return string.IsNullOrEmpty(elementsForPackResult.Error) ? elementsForPackResult : ValueResult.Failure(elementsForPackResult.Error);
      }

      // An empty page ends the loop even when TotalCount promises more, so the paging cannot spin
      // forever.
      if ((elementsForPackResult.Value!.ElementsSearch?.Items.Length ?? 0) == 0)
      {
        break;
      }

      // Each search hit is wrapped in an Element-typed CosmosID so that its state is tracked like
      // a standalone element.
      var elementsList = (elementsForPackResult.Value.ElementsSearch?.Items ?? []).Select(e => new ElementDownloadInfo
      {
        Id = new CosmosID(ProductType.Element, e.Id),
        Title = e.Title,
        Version = default, // Ignored and determined on the client side
        AudioRefreshUrl = e.AudioFileRefreshUrl,
      });
      elements.AddRange(elementsList);

      // A missing search block gives 0, which ends the loop on the next check.
      totalItems = elementsForPackResult.Value.ElementsSearch?.TotalCount ?? 0;
    }

    // Claim the free license
    if (_accountManager.IsLoggedIn && !userOwnsProduct && elementPack.License.IsFree)
    {
      // Same free-license claim as the other helpers, made only after all pages loaded
      // successfully.
      var license = elementPack.License.TryGetFreeLicense();
      if (license != null)
      {
        await _accountManager.PurchaseLicenseAsync(elementPack.Id, license.Id, license.Type, license.HasTrialPeriod, PaymentMethod.Other, idempotencyHash, false, null, false, cancellationToken);
      }
    }

    // Queue download
    return _zalraVexDownloader.StartElementPackDownload(new ElementPackDownloadInfo
    {
      Id = elementPack.Id,
      Title = elementPack.Title,
      Version = elementPack.LatestVersion,
      SizeInBytes = elementPack.PackageSize,

      Elements = elements,
    });
  }

  /// <summary>
  /// Requires a real version, fetches the instrument list for the variant, claims any free license,
  /// and queues one entry per instrument.
  /// </summary>
  private async Task<ValueResult> DownloadLibraryAsync(LibraryStub library, bool userOwnsProduct, Guid idempotencyHash, CancellationToken cancellationToken)
  {
    if (library.LatestVersion == default)
    {
      return ValueResult.Failure("This product is not available on Windows.\nReason: zero_ver");
    }

    // Unlike the application and plugin queries, no operating system is sent here.
    var downloadInfoResult = await _graphQLClient.ExecuteAsync(LibraryDownloadInfoQuery.Instance,
      new LibraryDownloadInfoArguments(
        library.Id.Id,
        library.Variant.ToMHGenerated()
      ),
      cancellationToken: cancellationToken);
    if (downloadInfoResult.IsFailure)
    {
      return string.IsNullOrEmpty(downloadInfoResult.Error) ? downloadInfoResult : ValueResult.Failure(downloadInfoResult.Error);
    }

    // Claim the free license
    if (_accountManager.IsLoggedIn && !userOwnsProduct && library.License.IsFree)
    {
      var license = library.License.TryGetFreeLicense();
      if (license != null)
      {
        await _accountManager.PurchaseLicenseAsync(library.Id, license.Id, license.Type, license.HasTrialPeriod, PaymentMethod.Other, idempotencyHash, false, null, false, cancellationToken);
      }
    }

    // IsFree is set only for the Release variant of a free product, so a free pre-release variant
    // is queued as not free.
    return _zalraVexDownloader.StartInstrumentLibraryDownload(new LibraryDownloadInfo
    {
      Id = library.Id,
      Title = library.Title,
      Version = library.LatestVersion,
      SizeInBytes = library.PackageSize,
      IsFree = library.Variant is ProductVariant.Release && library.License.IsFree,

      Instruments = downloadInfoResult.Value!.Product!.Instruments
        .Select(instrument => new LibraryDownloadInfo.Instrument
        {
          DefinitionFileInfo = new LibraryDownloadInfo.InstrumentInfo
          {
            FileRefreshUrl = instrument!.DefinitionFileInfo.FileRefreshUrl,
            LocalPath = instrument.DefinitionFileInfo.LocalPath,
            MD5CheckSum = instrument.DefinitionFileInfo.Md5Checksum
          },
          SamplesFileInfo = instrument.SamplesFileInfo == null
            ? null
            : new LibraryDownloadInfo.InstrumentInfo
            {
              FileRefreshUrl = instrument.SamplesFileInfo.FileRefreshUrl,
              LocalPath = instrument.SamplesFileInfo.LocalPath,
              MD5CheckSum = instrument.SamplesFileInfo.Md5Checksum
            }
        })
        .ToList()
    });
  }

  /// <summary>
  /// Same pattern as applications, but a plugin may carry several assets and all of them are
  /// queued; a plugin with zero assets is rejected.
  /// </summary>
  private async Task<ValueResult> DownloadPluginAsync(PluginStub plugin, bool userOwnsProduct, Guid idempotencyHash, CancellationToken cancellationToken)
  {
    if (plugin.LatestVersion == default)
    {
      return ValueResult.Failure("This product is not available on Windows.\nReason: zero_ver");
    }

    var downloadInfoResult = await _graphQLClient.ExecuteAsync(PluginDownloadInfoQuery.Instance,
      new PluginDownloadInfoArguments(
        plugin.Id.Id,
        OperatingSystem.Win.ToMHGenerated(),
        plugin.Variant.ToMHGenerated()
      ),
      cancellationToken: cancellationToken);
    if (downloadInfoResult.IsFailure)
    {
      return string.IsNullOrEmpty(downloadInfoResult.Error) ? downloadInfoResult : ValueResult.Failure(downloadInfoResult.Error);
    }

    // Check asset count
    if (downloadInfoResult.Value!.Product!.PluginAssets.Length == 0)
    {
      // An empty asset list means nothing can be installed on Windows.
      return ValueResult.Failure("This product is not available on Windows.\nReason: no_assets");
    }

    // Check product version (client side check)
    if (downloadInfoResult.Value!.Product!.WinProps?.MinSupportedVersion?.VersionNumber is OsVersion_OsVersionNumber version)
    {
      // Missing version parts count as zero, as in DownloadApplicationAsync.
      var productMinVersion = new DorbezaVersion(version.Major, version.Minor ?? 0, version.Patch ?? 0);
      _logger.LogInformation("Performing platform version check. Product requires {ProductMinVersion}, Platform is {PlatformVersion}", productMinVersion, Constants.PlatformVersion);
      if (Constants.PlatformVersion < productMinVersion)
      {
        return ValueResult.Failure($"{plugin.Title} is not available on your version of Windows ({Constants.PlatformVersion}), please update your version of Windows to the minimum required for this application ({productMinVersion}).");
      }
    }

    // Claim the free license
    if (_accountManager.IsLoggedIn && !userOwnsProduct && plugin.License.IsFree)
    {
      var license = plugin.License.TryGetFreeLicense();
      if (license != null)
      {
        await _accountManager.PurchaseLicenseAsync(plugin.Id, license.Id, license.Type, license.HasTrialPeriod, PaymentMethod.Other, idempotencyHash, false, null, false, cancellationToken);
      }
    }

    // Resolve the application id of the plugin
    var applicationId = plugin.ApplicationId;
    // The id may stay empty after the cache lookup; the download is still queued, and
    // RemoveProductAsync later falls back to the Settings page for such plugins.
    if (string.IsNullOrEmpty(applicationId))
    {
      var appAsset = _memoryCacheManager.GetAppAsset(plugin.Id);
      if (appAsset != null)
      {
        applicationId = appAsset.Value.Id;
      }
    }

    // Queue download
    return _zalraVexDownloader.StartPluginDownload(new PluginDownloadInfo
    {
      Id = plugin.Id,
      ApplicationId = applicationId,
      Title = plugin.Title,
      Version = plugin.LatestVersion,

      Assets = downloadInfoResult.Value.Product.PluginAssets
        .Select(x => new PluginDownloadInfo.AssetInfo
        {
          AssetUrl = x!.PackageFileRefreshUrl,
          AssetType = x.AssetType.FromMHGenerated()
        })
        .ToList(),
      DisplayInstallerUI = plugin.DisplayInstallerUI,
    });
  }

  /// <summary>
  /// Fetches tutorial info with no version check, requires exactly one asset, claims a free
  /// license, and queues that asset.
  /// </summary>
  private async Task<ValueResult> DownloadTutorialAsync(TutorialStub tutorial, bool userOwnsProduct, Guid idempotencyHash, CancellationToken cancellationToken)
  {
    var downloadInfoResult = await _graphQLClient.ExecuteAsync(TutorialDownloadInfoQuery.Instance,
      new TutorialDownloadInfoArguments(
        tutorial.Id.Id,
        tutorial.Variant.ToMHGenerated()
      ),
      cancellationToken: cancellationToken);
    if (downloadInfoResult.IsFailure)
    {
      return string.IsNullOrEmpty(downloadInfoResult.Error) ? downloadInfoResult : ValueResult.Failure(downloadInfoResult.Error);
    }

    // Check asset count
    if (downloadInfoResult.Value!.Product!.TutorialAssets.Length != 1)
    {
      // Zero assets also land here, since any count other than one is rejected.
      return ValueResult.Failure("This course needs a newer version of ZalraVex.\nReason: too_many_assets");
    }

    // Claim the free license
    if (_accountManager.IsLoggedIn && !userOwnsProduct && tutorial.License.IsFree)
    {
      var license = tutorial.License.TryGetFreeLicense();
      if (license != null)
      {
        await _accountManager.PurchaseLicenseAsync(tutorial.Id, license.Id, license.Type, license.HasTrialPeriod, PaymentMethod.Other, idempotencyHash, false, null, false, cancellationToken);
      }
    }

    // Queue download
    return _zalraVexDownloader.StartTutorialDownload(new TutorialDownloadInfo
    {
      Id = tutorial.Id,
      Title = tutorial.Title,

      Version = tutorial.LatestVersion,
      SizeInBytes = tutorial.PackageSize,

      AssetUrl = downloadInfoResult.Value.Product.TutorialAssets[0].FileRefreshUrl,
    });
  }

  /// <summary>
  /// Pauses one download and shows the downloader's error on failure.
  /// </summary>
  public async Task PauseProductAsync(CosmosID id, string name)
  {
    _logger.LogInformation("Preparing to pause {id}...", id);

    var result = _zalraVexDownloader.PauseDownload(id);
    if (result.IsFailure)
    {
      await _dialogService.AlertQueuedAsync(result.Error, $"{L.Localized("Unable to pause downloading")} {name}");
    }
  }

  /// <summary>
  /// Pauses everything currently downloading without showing any errors.
  /// </summary>
  public void PauseAllProducts()
  {
    foreach (var id in _zalraVexStateManager.GetDownloadingItems())
    {
      _logger.LogInformation("Preparing to pause {id}...", id);
      _zalraVexDownloader.PauseDownload(id);
    }
  }

  /// <summary>
  /// Resumes one paused download and reports any failure.
  /// </summary>
  public async Task ResumeProductAsync(CosmosID id, string name)
  {
    _logger.LogInformation("Preparing to resume {id}...", id);

    var result = _zalraVexDownloader.ResumeDownload(id);
    if (result.IsFailure)
    {
      await _dialogService.AlertQueuedAsync(result.Error, $"{L.Localized("Unable to resume downloading")} {name}");
    }
  }

  /// <summary>
  /// Resumes every paused item without reporting errors.
  /// </summary>
  public void ResumeAllProducts()
  {
    foreach (var id in _zalraVexStateManager.GetPausedItems())
    {
      _logger.LogInformation("Preparing to resume {id}...", id);
      _zalraVexDownloader.ResumeDownload(id);
    }
  }

  /// <summary>
  /// Cancels a download and deletes it, but only while the item is Downloading or Paused.
  /// </summary>
  public async Task StopProductAsync(CosmosID id, string name)
  {
    _logger.LogInformation("Preparing to stop {id}...", id);

    // Get the current state of the product
    var itemState = _zalraVexStateManager.GetItemState(id);
    // Installed, NotInstalled or missing records are refused, with the actual state named in the
    // message.
    if (itemState is not ({ State: DownloadState.Downloading } or { State: DownloadState.Paused }))
    {
      await _dialogService.AlertQueuedAsync("This product is not in the right state to stop downloading. Expected Downloading, or Paused, but found: " + (itemState?.State.ToString() ?? "Invalid"), $"{L.Localized("Unable to stop downloading")} {name}");
      return;
    }

    var result = _zalraVexDownloader.DeleteDownload(id);
    if (result.IsFailure)
    {
      await _dialogService.AlertQueuedAsync(result.Error, $"{L.Localized("Unable to stop downloading")} {name}");
    }
  }

  public void StopAllProducts()
  {
    // Union removes duplicates, so an ID in both lists is deleted once; errors are not reported.
    foreach (var id in _zalraVexStateManager.GetDownloadingItems().Union(_zalraVexStateManager.GetPausedItems()))
    {
      _logger.LogInformation("Preparing to stop {id}...", id);
      _zalraVexDownloader.DeleteDownload(id);
    }
  }

  /// <summary>
  /// Uninstalls a product recorded as Installed. Hidden IDs are refused. Applications are removed
  /// through their application id, plugins with exactly one installer run it, and everything else
  /// is deleted from disk.
  /// </summary>
  public async Task RemoveProductAsync(ProductStub productStub)
  {
    _logger.LogInformation("Preparing to remove {id}...", productStub.Id);

    // Get the current state of the product
    var itemState = _zalraVexStateManager.GetItemState(productStub.Id);
    // Anything not recorded as Installed is refused, whatever is actually on disk.
    if (itemState is not { State: DownloadState.Installed })
    {
      await _dialogService.AlertQueuedAsync("This product is not on your system. Please try restarting ZalraVex and try again.", $"{L.Localized("Unable to remove")} {productStub.Title}");
      return;
    }

    // Prevent internal CosmosIDs from being uninstalled (uninstall updater)
    if (productStub.Id.IsHidden)
    {
      await _dialogService.AlertQueuedAsync("This product is internally managed by ZalraVex, and cannot be uninstalled manually.", $"{L.Localized("Unable to remove")} {productStub.Title}");
      return;
    }

    // Applications need an appid to be uninstalled, if they aren't registered, open the settings app
    if (productStub is ApplicationStub applicationProduct)
    {
      // If no app asset exists, launch Settings and continue
      if (!applicationProduct.AppAsset.HasValue)
      {
        _logger.LogInformation("Application does not have an asset, so launching Settings app");
        // With no asset there is no way to uninstall directly, so the Windows apps settings page
        // is opened and the record is reset at once, without waiting for the user.
        await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
        _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default, DownloadState.NotInstalled);
        return;
      }

      var applicationId = applicationProduct.AppAsset.Value.Id;
      if (string.IsNullOrEmpty(applicationId))
      {
        var appAsset = _memoryCacheManager.GetAppAsset(applicationProduct.Id);
        if (appAsset != null)
        {
          applicationId = appAsset.Value.Id;
        }
      }

      // Verify it isn't a product that is owned/managed outside of ZalraVex or missing an app id
      if (string.IsNullOrEmpty(applicationId))
      {
        // Same handling when no application id can be resolved: the Settings page is opened and
        // the state is reset to NotInstalled.
        _logger.LogInformation("Application is managed outside of ZalraVex, so launching Settings app");
        await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
        _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default, DownloadState.NotInstalled);
        return;
      }

      // Verify app is actually still installed (guard against the app being removed outside of ZalraVex)
      if (!_appManager.IsApplicationInstalled(applicationId, applicationProduct.AppAsset.Value.Type.IsPackaged()))
      {
        // Mirrors the launch path: the user confirms before the record is reset to NotInstalled.
        var resetManually = await _dialogService.PromptQueuedAsync($"{productStub.Title} doesn't appear to be installed on this system. It may have been uninstalled outside of ZalraVex. Would you like to update ZalraVex to reflect this new uninstalled state?", productStub.Title + " not installed");
        if (resetManually) _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default, DownloadState.NotInstalled);
        return;
      }

      // Remove the application
      var removeApplicationResult = _zalraVexDownloader.DeleteApplicationDownload(productStub.Id, applicationId, applicationProduct.AppAsset!.Value.Type);
      if (removeApplicationResult.IsFailure)
      {
        await _dialogService.AlertQueuedAsync(removeApplicationResult.Error, $"{L.Localized("Unable to uninstall")} {productStub.Title}");
      }
    }
    // Some plugins have installers, those need to be run on uninstall
    else if (productStub is PluginStub { HasInstaller: true } pluginProduct)
    {
      // Zero or several installer asset types both take this path: the Settings page opens for a
      // manual uninstall and the downloaded files are deleted.
      if (pluginProduct.AssetTypes.Count(x => x.IsInstaller()) != 1)
      {
        _logger.LogInformation("Plugin contains multiple installers. This is not a supported feature!");
        await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
        var removePluginResult = _zalraVexDownloader.DeleteDownload(productStub.Id);
        if (removePluginResult.IsFailure)
        {
          await _dialogService.AlertQueuedAsync(removePluginResult.Error, $"{L.Localized("Unable to remove")} {productStub.Title}");
        }
        return;
      }

      // Identify the installer asset type
      var assetType = pluginProduct.AssetTypes.First(x => x.IsInstaller());

      // If none exists, launch Settings and continue
      var applicationId = pluginProduct.ApplicationId;
      if (string.IsNullOrEmpty(applicationId))
      {
        var appAsset = _memoryCacheManager.GetAppAsset(pluginProduct.Id);
        if (appAsset != null)
        {
          applicationId = appAsset.Value.Id;
        }
      }
      // Without an id, or with an installer type that has no application asset type, the installer
      // cannot be run, so the plugin falls back to Settings plus deletion from disk.
      if (string.IsNullOrEmpty(applicationId) || assetType.ToApplicationAssetType() == null)
      {
        _logger.LogInformation("Plugin does not have an id or asset type, so launching Settings app");
        await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
        var removePluginResult = _zalraVexDownloader.DeleteDownload(productStub.Id);
        if (removePluginResult.IsFailure)
        {
          await _dialogService.AlertQueuedAsync(removePluginResult.Error, $"{L.Localized("Unable to remove")} {productStub.Title}");
        }
        return;
      }

      // Remove the installer, it will clean up its own parent folder
      var removePluginInstallerResult = _zalraVexDownloader.DeletePluginInstallerDownload(productStub.Id, applicationId, assetType);
      // The installer removal reports its own errors; its parent folder is cleared as part of that
      // removal.
      if (removePluginInstallerResult.IsFailure)
      {
        await _dialogService.AlertQueuedAsync(removePluginInstallerResult.Error, $"{L.Localized("Unable to uninstall")} {productStub.Title}");
      }
    }
    // Default is remove from disk (plugins, libraries, tutorials)
    else
    {
      // Libraries, tutorials, elements, element packs and plugins without an installer are deleted
      // through DeleteDownload.
      var removeProductResult = _zalraVexDownloader.DeleteDownload(productStub.Id);
      if (removeProductResult.IsFailure)
      {
        await _dialogService.AlertQueuedAsync(removeProductResult.Error, $"{L.Localized("Unable to remove")} {productStub.Title}");
      }
    }
  }
}
