/*
 * Backs a settings page that manages three download folders, account preference toggles, a device
 * activation count, cache clearing, log gathering and a restart after a language change. Each
 * folder is an UpdateableDefaultLocation built from a getter and setter pair. User edits to its
 * Location or Index go through the setter into the downloader and then into SettingsService.
 * SettingsService reload and change events push values back through Reload. A _blockLiveUpdates
 * flag, kept separately in the outer and the nested class, makes change handlers skip their work
 * while code assigns properties itself, so only user edits reach the downloader or the account
 * service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;
using Dorbeza.CosmosV2;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Theming;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using StrawberryShake;
using Windows.Storage;
using Windows.System;
using EventData = Dorbeza.Interop.ZalraVexAnalytics.EventData;
using HelperAcknowledgments = Dorbeza.Helpers.Acknowledgments;
using TextModalArgs = Dorbeza.ViewModels.Modals.TextModalViewModel.TextModalArgs;
using TextModalViewModel = Dorbeza.ViewModels.Modals.TextModalViewModel;

namespace Dorbeza.ViewModels.Tabs;

public partial class SettingsViewModel : ObservableViewModel
{
    private readonly ZalraVexDownloader _zalraVexDownloader;
    private readonly DialogService _dialogService;
    private readonly StartupService _startupService;
    private readonly AccountManager _accountManager;
    private readonly ICosmosV2Api _cosmosApi;
    private readonly NavigationService _navigationService;

    /// <summary>
    /// Set true only around code-driven assignments to IsMarketingOptedIn and
    /// IsSharingProfileWithPartners, so their change handlers return early instead of sending the
    /// same value back to the account service.
    /// </summary>
    private bool _blockLiveUpdates;


    public SettingsService SettingsService { get; }
    public string AppVersion => Constants.AppVersion;
    /// <summary>
    /// Lower-cases the enum name, so X64 becomes "x64".
    /// </summary>
    public string AppArchitecture => RuntimeInformation.ProcessArchitecture.ToString().ToLowerInvariant();


    [ObservableProperty] private string? _deviceActivationsDescription;
    [ObservableProperty] private bool _isMarketingOptedIn;
    [ObservableProperty] private bool _isSharingProfileWithPartners;
    [ObservableProperty] private bool _showAccountPreferences;
    [ObservableProperty] private UpdateableDefaultLocation _instrumentDownloadLocation;
    [ObservableProperty] private UpdateableDefaultLocation _elementDownloadLocation;
    [ObservableProperty] private UpdateableDefaultLocation _coursesDownloadLocation;

    public partial class UpdateableDefaultLocation : ObservableObject
    {
        private readonly DialogService _dialogService;
        /// <summary>
        /// Reads the currently persisted path; Reload compares it with DefaultLocation to pick the
        /// Index.
        /// </summary>
        private readonly Func<string> _getter;
        /// <summary>
        /// Applies a candidate path and reports the outcome; the lambdas passed in by
        /// SettingsViewModel persist the path only when the result is Success.
        /// </summary>
        private readonly Func<string, SetFolderResult> _setter;

        /// <summary>
        /// Guards OnLocationChanged and OnIndexChanged while Reload or a cancelled pick assigns
        /// properties, so those writes never call the setter or open the picker.
        /// </summary>
        private bool _blockLiveUpdates;

        [ObservableProperty] private string _location;
        /// <summary>
        /// 0 stands for DefaultLocation and 1 for any other folder; Reload derives it from
        /// Location, and OnIndexChanged acts on user changes to it.
        /// </summary>
        [ObservableProperty] private int _index;


        public string DefaultLocation { get; }


        public UpdateableDefaultLocation(
            DialogService dialogService,
            Func<string> getter,
            Func<string, SetFolderResult> setter,
            string defaultLocation)
        {
            _dialogService = dialogService;
            _setter = setter;
            _getter = getter;
            DefaultLocation = defaultLocation;
        }


        /// <summary>
        /// Re-reads the persisted path and sets Index from it, with the comparison ignoring case,
        /// so "C:\DATA" against a default of "c:\data" gives Index 0. The finally block clears the
        /// flag even if the getter throws, otherwise later user edits would be ignored.
        /// </summary>
        public void Reload()
        {
            try
            {
                _blockLiveUpdates = true;
                Location = _getter();
                if (string.Equals(Location, DefaultLocation, StringComparison.OrdinalIgnoreCase))
                {
                    Index = 0;
                    return;
                }

                Index = 1;
            }
            finally
            {
                _blockLiveUpdates = false;
            }
        }


        async partial void OnLocationChanged(string? value)
        {
            if (_blockLiveUpdates)
            {
                return;
            }

            // value can be null here, and it is handed to the setter unchanged.
            var result = _setter(value);
            if (result != SetFolderResult.Success)
            {
                // Reverting through Reload puts Location and Index back to the persisted value
                // before the alert, so the UI does not keep showing a folder that was not applied;
                // the alert text is the localized prefix plus the result name, which also serves
                // as the title.
                Reload();
                await _dialogService.AlertQueuedAsync(L.Localized("Unable to set location") + "\n\n" + result, result.ToString(), DialogWindowDisplayHint.Default);
            }
        }

        /// <summary>
        /// Choosing 0 assigns DefaultLocation, which fires OnLocationChanged and applies it through
        /// the setter; the toolkit only raises that change if the value actually differs. Choosing
        /// 1 opens the folder picker.
        /// </summary>
        async partial void OnIndexChanged(int oldValue, int newValue)
        {
            if (_blockLiveUpdates)
            {
                return;
            }

            if (newValue == 0)
            {
                Location = DefaultLocation;
                return;
            }

            var location = await SelectFolderAsync();
            if (string.IsNullOrEmpty(location))
            {
                // A cancelled pick restores the previous Index with the flag set, so this handler
                // does not run again and reopen the picker.
                _blockLiveUpdates = true;
                Index = oldValue;
                _blockLiveUpdates = false;
                return;
            }

            // The assignment fires OnLocationChanged, which applies and persists the chosen path
            // through the setter.
            Location = location;
        }

        /// <summary>
        /// Returns null when the picker is dismissed or yields an empty path; that makes
        /// OnIndexChanged revert.
        /// </summary>
        private async Task<string?> SelectFolderAsync()
        {
            static bool IsAnyOf(string value, params string[] names)
            {
                return names.Contains(value);
            }

            // ReSharper disable once TooWideLocalVariableScope
            // ReSharper disable once ConditionIsAlwaysTrueOrFalseAccordingToNullableAPIContract
            string? path = await _dialogService.PickFolderAsync(new[] { "*" }, DialogWindowDisplayHint.Default);
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            // Any exception while resolving the folder or its provider is swallowed, and the
            // picked path is still returned without the cloud check.
            try
            {
                var folder = await StorageFolder.GetFolderFromPathAsync(path);
                var provider = folder.Provider;

                // When the folder's storage provider Id matches one of the two cloud provider
                // names, the user is asked to confirm. Yes reopens the picker recursively and
                // returns that result, which may be null. No falls through and keeps this path.
                if (IsAnyOf(provider.Id, "OneDrive", "DropBox"))
                {
                    if (await _dialogService.PromptQueuedAsync("We don't recommend storing ZalraVex downloadable content in cloud storage folders such as OneDrive or DropBox. Would you like to select another folder (Yes) or continue with this selection (No)?", "Warning: Cloud Storage Folder", DialogWindowDisplayHint.Default, "Yes", "No"))
                    {
                        return await SelectFolderAsync();
                    }
                }
            }
            catch (Exception)
            {
            }

            return path;
        }
    }


    public AsyncRelayCommand ClearApplicationCache { get; }
    public AsyncRelayCommand OpenSupportCommand { get; }
    public AsyncRelayCommand OpenPrivacyPolicyCommand { get; }
    public AsyncRelayCommand ManageDeviceActivationsCommand { get; }



    public SettingsViewModel(
        ILogger<SettingsViewModel> logger,
        ZalraVexDownloader zalraVexDownloader,
        SettingsService settingsService,
        DialogService dialogService,
        NavigationService navigationService,
        StartupService startupService,
        AccountManager accountManager,
        ICosmosV2Api cosmosApi
    ) : base(logger)
    {
        _zalraVexDownloader = zalraVexDownloader;
        _dialogService = dialogService;
        _startupService = startupService;
        _accountManager = accountManager;
        _cosmosApi = cosmosApi;
        _navigationService = navigationService;

        SettingsService = settingsService;

        // Each setter lets the downloader apply the folder first, then stores the path the
        // downloader returned, which may differ from the input, in SettingsService; a failed
        // result leaves the stored setting untouched.
        InstrumentDownloadLocation = new UpdateableDefaultLocation(_dialogService,
            getter: () => SettingsService.ValvaRenDownloadLocation,
            setter: location =>
            {
                var (result, path) = _zalraVexDownloader.SetInstrumentDownloadLocation(location);
                if (result == SetFolderResult.Success)
                {
                    SettingsService.ValvaRenDownloadLocation = path;
                }

                return result;
            }, Constants.DefaultValvaRenDownloadLocation
        );

        ElementDownloadLocation = new UpdateableDefaultLocation(_dialogService,
            getter: () => SettingsService.ElementDownloadLocation,
            setter: location =>
            {
                var (result, path) = _zalraVexDownloader.SetElementDownloadLocation(location);
                if (result == SetFolderResult.Success)
                {
                    SettingsService.ElementDownloadLocation = path;
                }

                return result;
            }, Constants.DefaultElementDownloadLocation
        );

        CoursesDownloadLocation = new UpdateableDefaultLocation(_dialogService,
            getter: () => SettingsService.CoursesDownloadLocation,
            setter: location =>
            {
                var (result, path) = _zalraVexDownloader.SetTutorialDownloadLocation(location);
                if (result == SetFolderResult.Success)
                {
                    SettingsService.CoursesDownloadLocation = path;
                }

                return result;
            }, Constants.DefaultCoursesDownloadLocation
        );

        // These handlers keep the three location objects in step with SettingsService when it
        // reloads or when one of the path settings changes.
        SettingsService.OnReload += SettingsService_OnReload;
        SettingsService.SettingChanged += SettingsService_SettingChanged;


        // The cache is cleared synchronously; an alert with the error text is queued only when
        // clearing fails.
        ClearApplicationCache = new AsyncRelayCommand(async () =>
        {
            var result = OnClearApplicationCache();
            if (result.IsFailure)
            {
                await _dialogService.AlertQueuedAsync(
                    result.Error!,
                    "Unable to clear cache",
                    DialogWindowDisplayHint.Default
                );
            }
        });


        // Each of the three commands opens a fixed external page through the navigation service.
        OpenSupportCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://support.vendor.example")));
        OpenPrivacyPolicyCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://vendor.example/privacy")));
        ManageDeviceActivationsCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://vendor.example/account/devices")));
    }


    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // The handler receives the view model as sender, so the lambda does not capture this.
        // State received or logout re-runs the whole Loaded command. A profile update refreshes
        // only the marketing toggle, with the flag set so nothing is sent back.
        Messenger.Register<SettingsViewModel, UserStateChangedMessage>(this, (sender, message) =>
        {
            if (message.Reason is UserStateChangedReason.StateReceived
                or UserStateChangedReason.UserLoggedOut)
            {
                sender.LoadedCommand.Execute(null);
            }

            if (message.Reason == UserStateChangedReason.ProfileUpdated)
            {
                sender._blockLiveUpdates = true;
                sender.IsMarketingOptedIn = sender._accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                sender._blockLiveUpdates = false;
            }
        });

        // A page view is recorded for every activation except returning to the foreground.
        if (reason is not ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView) { Page = Dorbeza.CosmosV2.Page.Settings });
        }


        // Calls the reload handler directly so all three locations reflect current settings on
        // activation, then asks SettingsService to raise its UI change notifications.
        SettingsService_OnReload(this, EventArgs.Empty);
        SettingsService.RaiseUiChanges();
    }


    private void SettingsService_OnReload(object? sender, EventArgs e)
    {
        InstrumentDownloadLocation.Reload();
        ElementDownloadLocation.Reload();
        CoursesDownloadLocation.Reload();
    }

    /// <summary>
    /// e carries the changed setting's property name; names other than the three download paths are
    /// ignored.
    /// </summary>
    private void SettingsService_SettingChanged(object? sender, string e)
    {
        switch (e)
        {
            case nameof(SettingsService.ValvaRenDownloadLocation):
                InstrumentDownloadLocation.Reload();
                break;
            case nameof(SettingsService.ElementDownloadLocation):
                ElementDownloadLocation.Reload();
                break;
            case nameof(SettingsService.CoursesDownloadLocation):
                CoursesDownloadLocation.Reload();
                break;
        }
    }



    [RelayCommand]
    private async Task OnLoadedAsync()
    {
        // SettingsService.Reload runs first, and it may raise OnReload, which refreshes the
        // locations before the account state is read.
        SettingsService.Reload();

        ShowAccountPreferences = _accountManager.IsLoggedIn;
        DeviceActivationsDescription = null;

        if (_accountManager.IsLoggedIn)
        {
            _blockLiveUpdates = true;
            IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
            IsSharingProfileWithPartners = _accountManager.User?.IsSharingProfileWithPartners ?? false;
            _blockLiveUpdates = false;
        }
        else
        {
            _blockLiveUpdates = true;
            IsMarketingOptedIn = false;
            IsSharingProfileWithPartners = false;
            _blockLiveUpdates = false;
            // A logged-out user gets both toggles reset and no device query, leaving the
            // description null.
            return;
        }


        try
        {
            // The placeholder shows while the query runs; Task.Run keeps the request off the
            // calling thread.
            DeviceActivationsDescription = "...";
            var result = await Task.Run(async () => await _cosmosApi.Devices.ExecuteAsync());
            // EnsureNoErrors throws when the response carries errors, which lands in the catch and
            // clears the description.
            result.EnsureNoErrors();

            // Missing data counts as an empty list. With three devices of which two are active,
            // the formatted text receives 2.
            var activations = result.Data?.Customer_getDevices ?? [];
            var activeActivations = activations.Count(x => x.IsActive);

            DeviceActivationsDescription = L.Localized("settings_device_activations_used_format", activeActivations);
        }
        catch
        {
            DeviceActivationsDescription = null;
        }
    }

    [RelayCommand]
    private async Task OnLaunchPathAsync(string? path)
    {
        await Launcher.LaunchFolderPathAsync(path);
    }

    /// <summary>
    /// Deletes each cache directory that exists, then recreates all three. The first exception
    /// stops the sequence and returns Failure. If deleting the video cache throws, the image cache
    /// is already deleted and is not recreated.
    /// </summary>
    private ValueResult OnClearApplicationCache()
    {
        try
        {
            if (Directory.Exists(Constants.ImagesCachePath))
            {
                Directory.Delete(Constants.ImagesCachePath, true);
            }

            if (Directory.Exists(Constants.VideoCachePath))
            {
                Directory.Delete(Constants.VideoCachePath, true);
            }

            if (Directory.Exists(Constants.AudioCachePath))
            {
                Directory.Delete(Constants.AudioCachePath, true);
            }

            Directory.CreateDirectory(Constants.ImagesCachePath);
            Directory.CreateDirectory(Constants.VideoCachePath);
            Directory.CreateDirectory(Constants.AudioCachePath);
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Unable to clear application cache");
            return ValueResult.Failure(ex);
        }
    }

    /// <summary>
    /// Copies three special files, as .txt, into a new temp folder, skipping missing ones and
    /// ignoring copy failures. It then merges the app and updater log folders into size-capped
    /// files and opens the folder in the shell.
    /// </summary>
    [RelayCommand]
    private async Task OnGatherLogsAsync()
    {
        Logger.LogInformation("Gathering logs...");
        Dictionary<string, string> specialFiles = new()
        {
            { "settings", Constants.SettingLocation },
            { "dlcache", Path.Join(Constants.AppDataPath, ".dlcache") },
            { "appidcache", MemoryCacheManager.CacheLocation }
        };

        var now = DateTime.Now;
        // Components are not zero-padded, so a second value of 9 appears as 9; including
        // milliseconds keeps repeated gatherings in separate folders.
        var logFolderName = $"ZalraVex Logs {now.Year}_{now.Month}_{now.Day}_{now.Hour}_{now.Minute}_{now.Second}_{now.Millisecond}";
        var destinationPath = Path.Combine(Constants.TempPath, logFolderName);

        Directory.CreateDirectory(destinationPath);

        foreach (var (fileName, sourceFile) in specialFiles)
        {
            try
            {
                if (File.Exists(sourceFile))
                {
                    File.Copy(sourceFile, Path.Combine(destinationPath, fileName + ".txt"), true);
                }
            }
            catch
            {
            }
        }

        await FileSystemHelpers.CombineTextFilesAsync(
            Path.Combine(destinationPath, "log.txt"),
            Constants.LogPath,
            2_097_152 // 2MB
        );

        await FileSystemHelpers.CombineTextFilesAsync(
            Path.Combine(destinationPath, "updater_log.txt"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVexUpdater", "Logs"),
            2_097_152 // 2MB
        );

        Process.Start(new ProcessStartInfo
        {
            FileName = destinationPath,
            UseShellExecute = true,
            Verb = "open"
        });
    }

    [RelayCommand]
    private void OnOpenAcknowledgments()
    {
        _navigationService.DisplayModal<TextModalViewModel, TextModalArgs>(
            new TextModalArgs(
                "Acknowledgments".Localized(),
                HelperAcknowledgments.GetFormattedLicensesString()
            )
        );
    }

    [RelayCommand]
    private async Task OnLanguageChangedAsync(CancellationToken cancellationToken)
    {
        // The cache is cleared before the restart prompt, and its result is ignored, so a failure
        // here shows no alert.
        OnClearApplicationCache();

        if (await _dialogService.PromptQueuedAsync(
                "restartHubDialog.message".Localized(),
                "restartHubDialog.title".Localized(),
                DialogWindowDisplayHint.Default, "Yes", "No"
            )
           )
        {
            _startupService.RestartApplication();
        }
    }

    /// <summary>
    /// Sends the new preference in the background. On failure the toggle is reset from the
    /// account's stored preference, with the flag set so this handler does not fire again, and a
    /// warning toast is shown. On success a confirmation toast is shown.
    /// </summary>
    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        if (_blockLiveUpdates)
        {
            return;
        }

        AsyncUtil.RunAsyncVoid(async () =>
        {
            var result = await _accountManager.UpdateMarketingPreferenceAsync(newValue ? MarketingPreference.OptedIn : MarketingPreference.OptedOut);

            if (result.IsFailure)
            {
                _blockLiveUpdates = true;
                IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                _blockLiveUpdates = false;

                Messenger.Send(new InformationToastMessage(
                    result.Error, "Failed to update preference".Localized(), InfoBarSeverity.Warning
                ));
                return;
            }

            Messenger.Send(new InformationToastMessage(
                "Preference Updated".Localized(), null, InfoBarSeverity.Success
            ));
        }, Logger);
    }

    /// <summary>
    /// Same flow as the marketing toggle, except the revert value is the account's partner-sharing
    /// flag, falling back to false when no user is loaded.
    /// </summary>
    partial void OnIsSharingProfileWithPartnersChanged(bool oldValue, bool newValue)
    {
        if (_blockLiveUpdates)
        {
            return;
        }

        AsyncUtil.RunAsyncVoid(async () =>
        {
            var result = await _accountManager.UpdateSharingWithPartnersPreferenceAsync(newValue);

            if (result.IsFailure)
            {
                _blockLiveUpdates = true;
                IsSharingProfileWithPartners = _accountManager.User?.IsSharingProfileWithPartners ?? false;
                _blockLiveUpdates = false;

                Messenger.Send(new InformationToastMessage(
                    result.Error, "Failed to update preference".Localized(), InfoBarSeverity.Warning
                ));
                return;
            }

            Messenger.Send(new InformationToastMessage(
                "Preference Updated".Localized(), null, InfoBarSeverity.Success
            ));
        }, Logger);
    }
}
