/*
 * Installs, uninstalls, checks and launches applications of two kinds: packaged apps through the
 * WinRT PackageManager, and classic EXE or MSI apps through their registry uninstall entries and
 * child processes. Install and uninstall share one semaphore, so only one of them runs at a time
 * on an instance. A classic install is run through
 * RegistryHelpers.ListenToUninstallRegistryChanges, and HandleAppIdResponse turns the candidate
 * ids it returns into one identifier. That identifier is written to the MemoryCacheManager under
 * "app_identifier_" plus the CosmosID's Id, and a successful classic uninstall removes the app's
 * cached asset. Launching a classic app resolves its path with GetClassicApplicationPath and
 * retries for a while if the path is not found yet.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Caching;
using Dorbeza.MvvmMessages;
using ZalraVex.Core;
using Sentry;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Management.Deployment;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Services;

public partial class AppManager
{
    private readonly ILogger<AppManager> _logger;
    /// <summary>
    /// Made on first use, so the manager can be built where WinRT is not at hand.
    /// </summary>
    private PackageManager _packageManager => field ??= new PackageManager();
    private readonly MemoryCacheManager _memoryCacheManager;
    /// <summary>
    /// Held for the whole of InstallAppAsync and UninstallAppAsync and released in their finally
    /// blocks, so a second install or uninstall waits until the first has finished.
    /// </summary>
    private readonly SemaphoreSlim InstallLock = new(1, 1);

    /// <summary>
    /// Both dependencies are stored as given. The PackageManager is not created here.
    /// </summary>
    public AppManager(ILogger<AppManager> logger, MemoryCacheManager memoryCacheManager)
    {
        _logger = logger;
        _memoryCacheManager = memoryCacheManager;
    }

    /// <summary>
    /// A packaged app counts as installed when the current user has at least one package matching
    /// the id. A classic app counts as installed when an uninstall key exists for the id.
    /// </summary>
    public bool IsApplicationInstalled(string applicationId, bool isPackaged)
    {
        if (isPackaged)
        {
            // The empty user id asks for the current user's packages. This branch has no
            // try/catch, so a PackageManager exception reaches the caller.
            return _packageManager.FindPackagesForUser(string.Empty, applicationId).Any();
        }
        else
        {
            try
            {
                // Registry errors are logged and reported as "not installed" rather than thrown.
                using (var key =
                       RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, _logger))
                {
                    return key != null;
                }
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Error querying registry for installed classic app");
                return false;
            }
        }
    }

    /// <summary>
    /// Returns true or false when the answer is known, and null when the app's path cannot be
    /// resolved or the check throws. Callers must treat null as "unknown", not as "not running".
    /// </summary>
    public async Task<bool?> IsApplicationRunningAsync(string? applicationId, string applicationName, ZalraVex.Core.DorbezaVersion applicationVersion, bool isPackaged)
    {
        // Packaged apps are reported as not running without any check.
        if (isPackaged)
            return false;

        return await Task.Run<bool?>(() =>
            {
                try
                {
                    // The path lookup and process scan run on the thread pool, so the caller's
                    // thread is not blocked.
                    var appPath = GetClassicApplicationPath(applicationId, applicationName, applicationVersion);
                    if (string.IsNullOrEmpty(appPath))
                        return null;

                    // Matching is by executable name only. For C:\Apps\Foo\foo.exe, any process
                    // named "foo" counts, wherever its image lives.
                    var fileName = Path.GetFileNameWithoutExtension(appPath);
                    return Process.GetProcessesByName(fileName).Length > 0;
                }
                catch (Exception e)
                {
                    _logger.LogWarning(e, "Unable to determine if application is running");
                    return null;
                }
            });
    }

    /// <summary>
    /// Returns the installed version, or null when there is no package or uninstall entry, or when
    /// the entry's version is missing or cannot be parsed.
    /// </summary>
    public ZalraVex.Core.DorbezaVersion? GetAppVersion(string applicationId, bool isPackaged)
    {
        if (isPackaged)
        {
            // Only the first package found for the current user is used, even if several match.
            var appPackage = _packageManager.FindPackagesForUser(string.Empty, applicationId).FirstOrDefault();
            if (appPackage == null)
                return null;

            // The four parts of the package version map one to one onto the version type, in
            // major, minor, build, revision order.
            return new ZalraVex.Core.DorbezaVersion(
                appPackage.Id.Version.Major,
                appPackage.Id.Version.Minor,
                appPackage.Id.Version.Build,
                appPackage.Id.Version.Revision
            );
        }
        else
        {
            try
            {
                using (var key =
                       RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, _logger))
                {
                    if (key == null)
                    {
                        return null;
                    }

                    // DisplayVersion must parse as a DorbezaVersion. An empty or unparsable value
                    // gives null, as if the app were not installed.
                    var displayVersion = key.GetValue("DisplayVersion")?.ToString();
                    if (string.IsNullOrEmpty(displayVersion))
                    {
                        _logger.LogWarning("Failed to parse registry version as it's null!");
                        return null;
                    }

                    if (!ZalraVex.Core.DorbezaVersion.TryParse(displayVersion, out var result))
                    {
                        _logger.LogWarning("Failed to parse registry version! DV:{}", displayVersion);
                        return null;
                    }

                    return result;
                }
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Error querying registry for installed classic app version");
                return null;
            }
        }
    }

    /// <summary>
    /// Scans installerFolder, including subfolders, and acts on the first file whose extension is
    /// .exe, .msi, .msix, .msixbundle, .appx or .appxbundle. Files with other extensions are
    /// skipped. If no file matches, a failure is returned. Any exception is logged and turned into
    /// a failure result.
    /// </summary>
    public async Task<ValueResult> InstallAppAsync(CosmosID cosmosId, string? applicationId, string applicationName, string installerFolder, bool silent)
    {
        try
        {
            // The lock is taken inside the try, so the finally block releases it on every return
            // path and on exceptions.
            await InstallLock.WaitAsync();
            foreach (string file in Directory.EnumerateFiles(installerFolder, "*", SearchOption.AllDirectories))
            {
                // Extensions are matched as written with EndsWith, which is case-sensitive. Only
                // the first matching file is used, because every branch returns.
                if (file.EndsWith(".exe"))
                {
                    _logger.LogInformation("Found an EXE installer ({}) within installer folder.", file);
                    _logger.LogInformation("Silent={Silent}", silent);

                    // A silent attempt that fails is repeated once interactively, and the result
                    // of that second run is returned. A non-silent failure is returned at once.
                    var res = InstallExe(file, cosmosId, applicationId, applicationName, silent);
                    if (res.IsSuccess)
                    {
                        return ValueResult.Success();
                    }

                    if (silent == true)
                    {
                        _logger.LogInformation("Previous install failed for some reason, setting Silent=false and trying again.");
                        res = InstallExe(file, cosmosId, applicationId, applicationName, false);
                    }

                    return res;
                }
                else if (file.EndsWith(".msi"))
                {
                    _logger.LogInformation("Found an MSI installer ({}) within installer folder.", file);
                    _logger.LogInformation("Silent={Silent}", silent);

                    // Per-user is the default context. It is only replaced when exactly one
                    // earlier install with a known context is found.
                    var msiInstallContext = RegistryHelpers.MsiInstallContext.User;

                    // The pre-check runs only when the application id parses as a GUID, which is
                    // then treated as an MSI upgrade code.
                    if (!string.IsNullOrEmpty(applicationId) && Guid.TryParse(applicationId, out var guid))
                    {
                        // we need to see if there's a previous installation of the application
                        // because if there is, we need to know what install context it was using
                        // so we can try to install it silently if it is a per-machine install
                        // as per-user installs cannot be installed silently without UAC and administrator rights
                        _logger.LogInformation("Performing MSI specific pre-installation checking...");

                        var contexts = RegistryHelpers.GetMsiInstallContextsFromUpgradeId(guid, _logger)
                                                      .ToList();

                        // One earlier install gives its context unless that context is Unknown. No
                        // earlier install, or several, leaves the per-user default.
                        if (contexts.Count == 1)
                        {
                            var inContext = contexts[0].Item2;

                            if (inContext != RegistryHelpers.MsiInstallContext.Unknown)
                            {
                                _logger.LogInformation("Previous installation detected with a context of {Context}", inContext);
                                msiInstallContext = inContext;
                            }
                            else
                            {
                                _logger.LogInformation(
                                    "Previous installation detected with an unknown context. ZalraVex will treat this as a per-user install.");
                            }
                        }
                        else if (contexts.Count == 0)
                        {
                            _logger.LogInformation("No previous installation of product detected");
                        }
                        else
                        {
                            // Each product id is wrapped in braces to form the uninstall key name,
                            // so its DisplayVersion can be shown, or "Unknown" when none can be
                            // read.
                            var installationLines = contexts.Select(c =>
                                $"  - [{c.Item1}] Version '{GetAppVersion("{" + c.Item1 + "}", false)?.ToString() ?? "Unknown"}' installed as '{c.Item2}'");
                            var installationList = string.Join("\r\n", installationLines);

                            _logger.LogWarning("Multiple previous installations of product detected! ZalraVex will treat this as a per-user install, but we need to automatically clean this up in the future!\n{Versions}", installationList
                            );

                            // The dialog is sent through the default WeakReferenceMessenger only
                            // on interactive installs, so silent installs never interrupt the
                            // user.
                            if (silent == false)
                            {
                                WeakReferenceMessenger.Default.Send(
                                    new InformationDialogMessage("Warning: Multiple Installs Detected!",
                                        $"""
                                         Multiple installs of {applicationName} were detected on your system. This may cause issues in the software. Once {applicationName} has installed/updated, please navigate to the Windows 'Settings' app and uninstall the older version.
                                         {installationList}
                                         """
                                    ));
                            }
                        }
                    }

                    // check if user is in administrators group
                    if (msiInstallContext != RegistryHelpers.MsiInstallContext.Machine &&
                        !SecurityHelpers.IsCurrentUserInGroup("S-1-5-32-544")
                       )
                    {
                        // force interactive install if user is not in administrators group
                        _logger.LogInformation(
                            "User not in administrators group! We cannot silently install this application. Setting Silent=false.");
                        // This returns straight away, so a non-admin user in a non-machine context
                        // gets one interactive attempt and no silent retry.
                        return InstallMsi(file, cosmosId, applicationId, applicationName, false, msiInstallContext);
                    }

                    // A user who reaches this line is either an administrator or installing in
                    // machine context. The silent flag is passed through and, on failure, the
                    // install is retried once interactively.
                    var res = InstallMsi(file, cosmosId, applicationId, applicationName, silent, msiInstallContext);
                    if (res.IsSuccess)
                    {
                        return ValueResult.Success();
                    }

                    if (silent == true)
                    {
                        _logger.LogInformation("Previous install failed for some reason, setting Silent=false and trying again.");
                        res = InstallMsi(file, cosmosId, applicationId, applicationName, false, msiInstallContext);
                    }

                    return res;
                }
                else if (file.EndsWith(".msix") ||
                         file.EndsWith(".msixbundle") ||
                         file.EndsWith(".appx") ||
                         file.EndsWith(".appxbundle")
                        )
                {
                    _logger.LogInformation("Found an MSIX package ({}) within installer folder.", file);

                    // The file path is turned into a file URI. ForceAppShutdown and
                    // ForceTargetAppShutdown let the deployment close running instances instead of
                    // failing.
                    var result = await _packageManager.AddPackageByUriAsync(new Uri("file://" + file),
                        new AddPackageOptions()
                        {
                            ForceAppShutdown = true,
                            ForceTargetAppShutdown = true,
                        });

                    // Success is judged by IsRegistered, and ErrorText is included in the failure
                    // message shown to the user.
                    if (!result.IsRegistered)
                    {
                        _logger.LogWarning("Unable to install application: {}", result.ErrorText);

                        return ValueResult.Failure(
                            $"ZalraVex was unable to install {applicationName}. {result.ErrorText}");
                    }

                    return ValueResult.Success();
                }
            }

            // Reached only when the folder holds no file with a known installer extension.
            _logger.LogWarning("Unable to install application: Unable to find installer / downloaded app");

            return ValueResult.Failure(
                $"ZalraVex was unable to install {applicationName}. Could not find the required installer for the app.");
        }
        catch (Exception e)
        {
            // Any exception, including one from enumerating a missing folder, ends up here, so the
            // caller gets a failure result instead of an exception.
            _logger.LogError(e, "Unable to install application: An exception occurred");
            return ValueResult.Failure(
                $"ZalraVex was encountered an error while trying to install {applicationName}. Check the application logs for more information.");
        }
        finally
        {
            // Runs even on early returns from inside the loop, keeping the semaphore count at one.
            InstallLock.Release();
        }
    }

    /// <summary>
    /// Runs an EXE installer. When silent is set, the installer's framework is detected and the
    /// matching quiet switches are passed; applicationId is not used here.
    /// </summary>
    private ValueResult InstallExe(string file, CosmosID cosmosId, string? applicationId, string applicationName, bool silent)
    {
        string? installArguments = null;

        if (silent)
        {
            var installerType = GetInstallerType(file);
            // An Unknown type gives null arguments. The installer then runs with no arguments and
            // a visible window, even when silent was requested.
            installArguments = installerType switch
            {
                InstallerType.InnoSetup      => "/SP- /VERYSILENT /NOCANCEL /NORESTART",
                InstallerType.Squirrel       => "--silent",
                InstallerType.NSIS           => "/S",
                InstallerType.AdvancedInstaller
                    => "/exenoui /quiet /qn /norestart",
                _ => null,
            };
        }

        // This one flag decides both whether arguments are passed and whether the window is
        // hidden, so a silent run only hides the window when switches exist. InnoSetup, for
        // example, gets "/SP- /VERYSILENT /NOCANCEL /NORESTART" and a hidden window.
        var hasInstallArguments = !string.IsNullOrEmpty(installArguments);

        if (hasInstallArguments)
        {
            _logger.LogInformation("Running with install arguments: {InstallArgs}", installArguments);
        }

        // The installer runs inside the registry listener. The listener returns the candidate
        // uninstall ids along with the result that this method passes back.
        var (possibleAppIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(
            () => StartProcess(file, hasInstallArguments ? installArguments! : "", hasInstallArguments, false),
            _logger
        );

        // Runs whether the install succeeded or not, so an identifier can be cached even from a
        // failed install attempt.
        HandleAppIdResponse(cosmosId, applicationName, possibleAppIds);

        return result;
    }

    /// <summary>
    /// Chooses between a quiet, elevated msiexec run and a plain run that opens the .msi file
    /// through the shell.
    /// </summary>
    private ValueResult InstallMsi(string file, CosmosID cosmosId, string? applicationId, string applicationName,
        bool silent, RegistryHelpers.MsiInstallContext installContext
    )
    {
        // Machine context always takes the quiet path, even when silent is false. Quiet machine
        // installs get ALLUSERS=1; quiet per-user installs do not.
        if (silent || installContext == RegistryHelpers.MsiInstallContext.Machine)
        {
            // MSI has to be installed silent in machine context
            var installArguments =
                installContext == RegistryHelpers.MsiInstallContext.Machine ? "ALLUSERS=1 /quiet /qn /norestart" : "/quiet /qn /norestart";

            _logger.LogInformation("Running msi with install arguments: {InstallArgs}", installArguments);

            // msiexec runs hidden and elevated with the "runas" verb. The package path is quoted
            // so paths with spaces survive.
            var (possibleAppIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(
                () => StartProcess("msiexec.exe", $"/i \"{file}\" {installArguments}", true, true),
                _logger
            );

            HandleAppIdResponse(cosmosId, applicationName, possibleAppIds);

            return result;
        }
        else
        {
            _logger.LogInformation("Running standard msi install without arguments");

            // Opening the .msi file through the shell shows the normal installer UI, which handles
            // any elevation prompt itself.
            var (possibleAppIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(
                () => StartProcess(file, "", false, false),
                _logger
            );

            HandleAppIdResponse(cosmosId, applicationName, possibleAppIds);

            return result;
        }
    }

    /// <summary>
    /// Reduces the candidate uninstall ids to one identifier and caches it for the app, unless the
    /// cached asset already has a non-empty Id.
    /// </summary>
    private void HandleAppIdResponse(CosmosID cosmosId, string applicationName, ICollection<string>? appIds)
    {
        // The cached asset is read before any narrowing, only to decide whether an identifier may
        // be written at the end.
        var cachedApp = _memoryCacheManager.GetAppAsset(cosmosId);

        // The identifier is written only when there is no cached asset or its Id is empty. An
        // existing Id is never overwritten here.
        var shouldSetIdentifier = cachedApp is not { Id.Length: > 0 };
        string? matchingAppId = null;

        // With no candidates, matchingAppId stays null and the method returns without touching the
        // cache.
        if (appIds.Count > 1)
        {
            _logger.LogInformation(
                "AppID Extractor: Found multiple potential AppIds, we cannot use this information! AppIds: {}. AppID Extractor will now try narrow down the result by matching '{AppName}' to entry names.",
                string.Join(", ", appIds),
                applicationName
            );

            // Starting at zero means a candidate must share at least one word with the app name to
            // be chosen. If none does, nothing is cached.
            var bestMatchScore = 0;

            foreach (var curId in appIds)
            {
                // Candidates whose key or DisplayName is missing are skipped.
                using (var entry = RegistryHelpers.GetClassicAppUninstallRegistryKey(curId, _logger))
                {
                    var displayName = entry?.GetValue("DisplayName")?.ToString();

                    if (string.IsNullOrEmpty(displayName))
                        continue;

                    // The score counts case-insensitive, space-separated word pairs that are
                    // equal. For example, "Foo Bar Tool" against "Foo Tool" scores 2, from Foo=Foo
                    // and Tool=Tool.
                    var nameParts = displayName.Split(' ');
                    var appNameParts = applicationName.Split(' ');
                    var matchScore = 0;

                    foreach (var namePart in nameParts)
                    {
                        foreach (var appNamePart in appNameParts)
                        {
                            if (namePart.Equals(appNamePart, StringComparison.OrdinalIgnoreCase))
                            {
                                matchScore++;
                            }
                        }
                    }

                    _logger.LogInformation(
                        "AppID Extractor: Checking ID {Id} with display name of {DisplayName}, got a match score of {Score}",
                        curId,
                        displayName,
                        matchScore
                    );

                    // Strictly greater means that on a tie the candidate seen first is kept.
                    if (matchScore > bestMatchScore)
                    {
                        _logger.LogInformation(
                            "AppID Extractor: This match is the best match so far, updating best match score to {Score}",
                            matchScore
                        );
                        bestMatchScore = matchScore;
                        matchingAppId = curId;
                    }
                }
            }
        }
        else if (appIds.Count == 1)
        {
            // A single candidate is taken without any name check.
            matchingAppId = appIds.First();
        }


        // Reached with null when no candidate scored above zero, or when the list was empty.
        if (string.IsNullOrEmpty(matchingAppId))
            return;

        _logger.LogInformation("AppID Extractor: Found 1 potential AppID: {AppID}", matchingAppId);

        // this is a MSI install
        if (Guid.TryParse(matchingAppId, out var matchingGuid))
        {
            // A GUID-shaped id is taken as an MSI product code, and its upgrade code is looked up.
            var upgradeId =
                RegistryHelpers.GetMsiUpgradeIdFromProductId(matchingGuid)?.ToString()
                               ?.ToUpperInvariant();

            if (!string.IsNullOrEmpty(upgradeId))
            {
                // The upgrade code is uppercased and wrapped in braces. That is the shape
                // InstallAppAsync later parses as a GUID to look up earlier installs. When no
                // upgrade code is found, the product code is kept.
                matchingAppId = "{" + upgradeId + "}";

                _logger.LogInformation(
                    "AppID Extractor: Using MSI upgrade code of {AppID}",
                    matchingAppId
                );
            }
        }

        // The cache is saved to disk straight after the update, so the identifier outlasts the
        // process.
        if (shouldSetIdentifier)
        {
            _memoryCacheManager.UpdateCache(CacheUpdateMode.AddOrUpdate,
                $"app_identifier_{cosmosId.Id}",
                matchingAppId
            );
            _memoryCacheManager.SaveToDisk();
        }
    }

    /// <summary>
    /// Removes a packaged app by full package name, or a classic app through msiexec or its
    /// uninstall strings. This method has no catch, so exceptions reach the caller after the lock
    /// is released.
    /// </summary>
    public async Task<ValueResult> UninstallAppAsync(CosmosID cosmosId, bool isPackaged, string? applicationId)
    {
        try
        {
            await InstallLock.WaitAsync();
            if (isPackaged)
            {
                // Packaged app uninstall
                _logger.LogInformation("Attempting to uninstall {AppId} using packaged uninstall...", applicationId);
                // Only the first matching package for the current user is removed.
                var package = _packageManager.FindPackagesForUser(string.Empty, applicationId).FirstOrDefault();

                if (package == null)
                {
                    return ValueResult.Failure("Package not installed for current user!");
                }

                // RemovePackageAsync starts the operation. The Completed handler completes a
                // TaskCompletionSource, so the method can await the WinRT operation and then read
                // its Status.
                var deploymentOperation = _packageManager.RemovePackageAsync(package.Id.FullName);
                var opCompletedEvent = new TaskCompletionSource();

                deploymentOperation.Completed = delegate { opCompletedEvent.SetResult(); };
                await opCompletedEvent.Task;

                // Any final status other than Completed, such as Error or Canceled, becomes a
                // failure carrying the operation's ErrorCode.
                if (deploymentOperation.Status == AsyncStatus.Completed)
                {
                    return ValueResult.Success();
                }
                else
                {
                    return ValueResult.Failure("Package Error: " + deploymentOperation.ErrorCode);
                }
            }
            else
            {
                _logger.LogInformation("Attempting to uninstall {AppId} using classic uninstall...", applicationId);
                // Classic installer (exe/msi)
                using (var appUninstallKey =
                       RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, _logger))
                {
                    // Without an uninstall key there is nothing to run, so the method fails before
                    // trying MSI or EXE.
                    if (appUninstallKey is null)
                    {
                        _logger.LogWarning(
                            "Unable to find the uninstall entry for this application!");

                        return ValueResult.Failure(
                            "ZalraVex is unable to find the configuration required to uninstall this application"
                        );
                    }

                    // MSI uninstallation
                    if (Guid.TryParse(appUninstallKey.Name.Split("\\").Last(), out var guid)
                        && RegistryHelpers.GetMsiProductStateFromProductId(guid) > RegistryHelpers.MsiProductState.Unknown
                       )
                    {
                        // The MSI route is taken when the key's last name segment is a GUID and
                        // the MSI product state for it is above Unknown.
                        _logger.LogInformation("Determined that we should try uninstall via MSI.");

                        // The install context decides how msiexec is run, so a per-user product is
                        // not forced through an elevated quiet uninstall.
                        var installContext = RegistryHelpers.GetMsiInstallContextFromProductId(Guid.Parse(appUninstallKey.Name.Split("\\").Last()
                        ), _logger);

                        var isCurrentUserAdmin = SecurityHelpers.IsCurrentUserInGroup("S-1-5-32-544");

                        // A per-user product and a non-admin user get a visible msiexec run with
                        // no elevation. In every other case the uninstall runs quiet, hidden and
                        // elevated.
                        if (installContext == RegistryHelpers.MsiInstallContext.User && !isCurrentUserAdmin)
                        {
                            _logger.LogInformation(
                                "User context MSI underneath non admin user, performing standard non-silent uninstall");
                            // The product code comes from the key name, so "/x {GUID}" targets the
                            // same product the state check confirmed.
                            var uninstallRes = StartProcess("msiexec.exe", "/x " + appUninstallKey.Name.Split("\\").Last(), false, false);

                            if (uninstallRes.IsSuccess)
                            {
                                _memoryCacheManager.RemoveAppAsset(cosmosId);
                            }

                            return uninstallRes;
                        }
                        else
                        {
                            var uninstallRes = StartProcess(
                                "msiexec.exe",
                                "/x " + appUninstallKey.Name.Split("\\").Last()
                                                       + " /quiet /qn /norestart",
                                true,
                                true
                            );

                            // The cached asset is removed only when msiexec exits with code 0. A
                            // failure leaves the cache as it is.
                            if (uninstallRes.IsSuccess)
                            {
                                _memoryCacheManager.RemoveAppAsset(cosmosId);
                            }

                            return uninstallRes;
                        }
                    }

                    // Otherwise EXE uninstallation
                    _logger.LogInformation("Determined that we should try uninstall via EXE.");
                    // Try with QuietUninstallString
                    var quietUninstallString = appUninstallKey.GetValue("QuietUninstallString")?.ToString();

                    // The quiet string is tried first, hidden and not forced to elevate. If it
                    // fails, the method falls through to UninstallString instead of returning.
                    if (!string.IsNullOrEmpty(quietUninstallString))
                    {
                        var (path, args) =
                            StringHelpers.ExtractPathAndArgs(quietUninstallString);

                        // An id ending in "_is1" is taken as InnoSetup, and /VERYSILENT is
                        // appended when arguments exist but lack it. applicationId is dereferenced
                        // here, so it must not be null on this path.
                        if (applicationId.EndsWith("_is1", StringComparison.OrdinalIgnoreCase)
                            && !string.IsNullOrEmpty(args)
                            && !args.Contains("/VERYSILENT", StringComparison.OrdinalIgnoreCase)
                           )
                        {
                            // InnoSetup
                            args += " /VERYSILENT";
                        }

                        if (StartProcess(path, args, true, false)
                            .IsSuccess)
                        {
                            _memoryCacheManager.RemoveAppAsset(cosmosId);
                            return ValueResult.Success();
                        }
                    }

                    // Try with UninstallString
                    var normalUninstallString = appUninstallKey.GetValue("UninstallString")?.ToString();

                    if (!string.IsNullOrEmpty(normalUninstallString))
                    {
                        var (path, args) =
                            StringHelpers.ExtractPathAndArgs(normalUninstallString);

                        // The plain uninstall string runs visibly, and its result is returned
                        // whether it succeeds or fails.
                        var result = StartProcess(path, args, false, false);

                        if (result.IsSuccess)
                        {
                            _memoryCacheManager.RemoveAppAsset(cosmosId);
                        }

                        return result;
                    }

                    // Reached only when neither uninstall string is present; a failing quiet
                    // string with no plain string also lands here.
                    _logger?.LogWarning(
                        "Unable to find an uninstall string for this application! ZalraVex does not know how to uninstall it");
                    return ValueResult.Failure(
                        "ZalraVex is unable to find the configuration required to uninstall this application"
                    );
                }
            }
        }
        finally
        {
            InstallLock.Release();
        }
    }

    /// <summary>
    /// Packaged apps launch the first app-list entry of the first matching package. Classic apps go
    /// through the retrying path lookup.
    /// </summary>
    public async Task<ValueResult> LaunchAppAsync(string? applicationId, string applicationName,
        ZalraVex.Core.DorbezaVersion applicationVersion, bool isPackaged
    )
    {
        if (isPackaged)
        {
            // Having no package, or a package with no app-list entries, gives the same "not
            // installed" failure.
            var packages = _packageManager.FindPackagesForUser(string.Empty, applicationId).ToList();

            if (packages.Count == 0)
            {
                return ValueResult.Failure(
                    $"Unable to launch {applicationName}. The required application is not installed on your system."
                );
            }

            var appList = await packages[0].GetAppListEntriesAsync();

            if (appList.Count == 0)
            {
                return ValueResult.Failure(
                    $"Unable to launch {applicationName}. The required application is not installed on your system."
                );
            }

            // Success is returned once LaunchAsync finishes.
            await appList[0].LaunchAsync();

            return ValueResult.Success();
        }
        else
        {
            var result = await LaunchClassicAppFromIdAsync(applicationId, applicationName, applicationVersion);
            return result;
        }
    }

    /// <summary>
    /// Makes up to five launch attempts, for currentTry 0 to 4, waiting 2.5 seconds after each
    /// failure. The result of the last attempt is returned.
    /// </summary>
    private async Task<ValueResult> LaunchClassicAppFromIdAsync(string? applicationId, string applicationName,
        ZalraVex.Core.DorbezaVersion applicationVersion
    )
    {
        var timeBetweenTries = TimeSpan.FromSeconds(2.5);
        var currentTry = 0;

        // Used only if the loop never runs; otherwise each attempt replaces it.
        ValueResult lastResult = ValueResult.Failure(L.Localized("Something went wrong."));

        while (currentTry <= 4)
        {
            // Each attempt runs on the thread pool, because the path lookup and Process.Start are
            // synchronous.
            lastResult = await Task.Run(() => TryLaunchClassicAppFromId(applicationId, applicationName, applicationVersion
            ));

            if (lastResult.IsSuccess)
            {
                break;
            }

            _logger.LogInformation(
                "[{Try}/{TotalTries}] Could not find classic application, waiting {Time}ms before trying again",
                currentTry, 4, timeBetweenTries.TotalMilliseconds
            );
            await Task.Delay(timeBetweenTries);
            currentTry++;
        }

        return lastResult;
    }

    /// <summary>
    /// A single launch attempt. An empty or null path gives a failure that explains the app could
    /// not be found, and exceptions become a failure carrying the exception message.
    /// </summary>
    private ValueResult TryLaunchClassicAppFromId(string? applicationId, string applicationName,
        ZalraVex.Core.DorbezaVersion applicationVersion
    )
    {
        try
        {
            string? path = GetClassicApplicationPath(applicationId, applicationName, applicationVersion);

            if (!string.IsNullOrEmpty(path))
            {
                // The working directory is set to the executable's folder, so the app finds files
                // next to it the same way it would from a shortcut.
                var psi = new ProcessStartInfo(path)
                {
                    WorkingDirectory = Path.GetDirectoryName(path),
                };

                Process.Start(psi);

                return ValueResult.Success();
            }

            return ValueResult.Failure(
                $"""
                 Unable to launch {applicationName}. ZalraVex was unable to find where {applicationName} is installed on your computer.
                 This can happen if {applicationName} is installed in an unusual location or underneath a different user account.

                 Try looking for it manually in your Start Menu.
                 """);
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Unable to launch classic application. An exception occurred!");
            return ValueResult.Failure(e.Message);
        }
    }

    /// <summary>
    /// Reports whether a package with the fixed family name in the code is installed for the
    /// current user. Errors are logged and returned as a failure, not thrown.
    /// </summary>
    public ValueResult<bool> HasPackagedZalraVexInstall()
    {
        try
        {
            var hasInstall = _packageManager.FindPackagesForUser(string.Empty, "Dorbeza.ZalraVex_rb9pth70m6nz6").Any();

            if (hasInstall)
            {
                // A warning message is sent to Sentry each time the package is found.
                SentrySdk.CaptureMessage("MSIX_ZALRAVEX_INSTALL_EXISTS", SentryLevel.Warning);
            }

            // The bool is converted to a successful ValueResult<bool>.
            return hasInstall;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unable to determine if ZalraVex is installed as a packaged app");
            return ValueResult<bool>.Failure(e);
        }
    }

    /// <summary>
    /// Starts a process through the shell, optionally hidden and elevated, and blocks until it
    /// exits. Exit code 0 counts as success and any other code as failure. Any exception, such as a
    /// refused elevation prompt, becomes a failure with its message.
    /// </summary>
    private ValueResult StartProcess(string processPath, string arguments, bool hidden, bool forceAdmin)
    {
        try
        {
            _logger.LogInformation("Executing process '{Process}' with arguments of '{Args}'", processPath, arguments
            );
            SentrySdk.AddBreadcrumb($"Executing process '{processPath}' with arguments of '{arguments}'");

            var process = new Process();
            process.StartInfo.FileName = processPath;
            process.StartInfo.Arguments = arguments;
            // Shell execution is required for the "runas" verb to take effect, and it also lets a
            // .msi path be opened directly.
            process.StartInfo.UseShellExecute = true;
#pragma warning disable CA1416
            // CA1416 is a platform-compatibility analyzer warning, disabled only around these
            // window settings.
            if (hidden)
            {
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.ErrorDialog = false;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }
#pragma warning restore CA1416

            if (forceAdmin)
            {
                process.StartInfo.Verb = "runas";
            }

            // After Start, the main window is also hidden explicitly when hidden is set, because
            // the WindowStyle setting alone does not cover every installer window.
            process.Start();

            if (hidden)
            {
                // on innosetup, 2 hwnds is spawned, 1 visible and 1 invisible
                // when the SW_HIDE call goes to the invisible one (index 0), the visible window is completly unaffected
                // during testing - index 1 causes the visible window to hide, causing an apparent hang.
                PInvoke.ShowWindow(new HWND(process.MainWindowHandle), SHOW_WINDOW_CMD.SW_HIDE);
            }

            // Blocks the calling thread until the process ends. Install and uninstall call this
            // while holding InstallLock.
            process.WaitForExit();

            _logger.LogInformation("Process exited with code {ExitCode}", process.ExitCode);
            SentrySdk.AddBreadcrumb($"Process exited with code {process.ExitCode}");

            if (process.ExitCode == 0)
            {
                return ValueResult.Success();
            }
            else
            {
                return ValueResult.Failure(
                    $"The process reported that it was unsuccessful (Exit Code: {process.ExitCode}). Please try again. Make sure no other programs are currently being installed.");
            }
        }
        catch (Exception e)
        {
            return ValueResult.Failure(e.Message);
        }
    }

    /// <summary>
    /// Reads the file in 4096-byte chunks and searches each chunk for the ASCII marker strings of
    /// known installer frameworks.
    /// </summary>
    private InstallerType GetInstallerType(string filePath)
    {
        _logger.LogInformation("Determining installer type...");

        // Advanced Installer appears three times, because its marker text is matched in three
        // spellings.
        var magicBytes = new (InstallerType type, byte[] bytes)[]
        {
            (InstallerType.InnoSetup, Encoding.ASCII.GetBytes("Inno Setup")),
            (InstallerType.NSIS, Encoding.ASCII.GetBytes("Nullsoft Install System")),
            (InstallerType.Squirrel, Encoding.ASCII.GetBytes("SquirrelInstall")),
            (InstallerType.AdvancedInstaller, Encoding.ASCII.GetBytes("Advanced Installer")),
            (InstallerType.AdvancedInstaller, Encoding.ASCII.GetBytes("AdvancedInstaller")),
            (InstallerType.AdvancedInstaller, Encoding.ASCII.GetBytes("ADVANCEDINSTALLER")),
        };

        var type = InstallerType.Unknown;

        try
        {
            // A file that cannot be opened or read is logged and reported as Unknown.
            using var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            Span<byte> buffer = new Span<byte>(new byte[4096]);

            // Reading continues after a match, so a marker found in a later chunk replaces an
            // earlier one; the break only leaves the signature loop.
            while (fs.Read(buffer) > 0)
            {
                foreach (var knownSignature in magicBytes)
                {
                    var (signatureType, bytes) = knownSignature;

                    // Each chunk is searched on its own, so a marker split across two chunks is
                    // not matched.
                    if (buffer.IndexOf(bytes) != -1)
                    {
                        type = signatureType;
                        break;
                    }
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogCritical(e, "Unable to determine installer type");
            return InstallerType.Unknown;
        }

        _logger.LogInformation("Determined Installer Type as {Type}", type);

        return type;
    }

    /// <summary>
    /// Installer frameworks that InstallExe knows quiet switches for, plus Unknown.
    /// </summary>
    private enum InstallerType
    {
        /// <summary>
        /// The default. InstallExe passes no arguments for it, so the installer runs visibly.
        /// </summary>
        Unknown,
        InnoSetup,
        Squirrel,
        NSIS,
        AdvancedInstaller,
    }
}
