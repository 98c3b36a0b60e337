/*
 * Holds application settings in a dictionary keyed by property name and exposes them as properties
 * whose getters return a default until a value is stored. Each effective setter call stores the
 * value, raises change notifications, rewrites the whole JSON settings file and sends an analytics
 * event. Reload reads that file back and applies string, integer and boolean values under their
 * JSON property names, raising events only for values that differ. A missing file is replaced by a
 * fresh file of current values. Launch-on-startup is not kept here; it is delegated to
 * StartupService asynchronously, and the outcome is reported by a toast on the UI thread.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Theming;
using Dorbeza.MvvmMessages;
using ZalraVex.Core;
using ZalraVex.Core.Analytics;

namespace Dorbeza.Services;

public class SettingsService : ObservableObject
{
    private readonly ILogger<SettingsService> _logger;

    /// <summary>
    /// Fixed list of the three theme choices for binding, excluded from the saved JSON.
    /// </summary>
    [JsonIgnore] public ObservableCollection<AppTheme> AppThemes { get; } = [AppTheme.System, AppTheme.Light, AppTheme.Dark];

    /// <inheritdoc cref="StartupService"/>
    private readonly StartupService _startupService;

    private readonly DispatcherService _dispatcherService;
    /// <summary>
    /// Keys come from CallerMemberName in GetSetting and SetSetting, or from JSON property names in
    /// Reload, so a loaded value is read back only when the two names match. Values keep whatever
    /// type was stored, and numbers from Reload are always int.
    /// </summary>
    private readonly Dictionary<string, object?> _settings;

    /// <summary>
    /// This is true while LaunchOnStartup notifications are raised, so a binding that writes the
    /// value back during that notification does not start another startup change.
    /// </summary>
    private bool _blockLaunchOnStartupUpdates = false;

    public event EventHandler? OnReload;

    public event EventHandler<string>? SettingChanged;

    public SettingsService(
        ILogger<SettingsService> logger,
        StartupService startupService,
        DispatcherService dispatcherService)
    {
        _logger = logger;
        _startupService = startupService;
        _dispatcherService = dispatcherService;
        _settings = new Dictionary<string, object?>();
    }

    public string AppLanguage
    {
        get
        {
            // The value is stored under the key AppLanguage, and the system locale is the fallback
            // when nothing is stored.
            var lang = GetSetting<string>(L.SystemLanguage.Locale);
            if (L.SupportsLanguage(lang))
            {
                return lang;
            }

            _logger.LogInformation("Setting language is {Language} which is not supported. Falling back to default ({})!", lang, L.DefaultLanguage.Locale);
            return L.DefaultLanguage.Locale;
        }
        set
        {
            // An unsupported value is not rejected; the default locale is saved in its place.
            if (L.SupportsLanguage(value))
            {
                SetSetting(value);
                return;
            }

            _logger.LogInformation("Attempting to set language to {Language} which is not supported. Falling back to default ({})!", value, L.DefaultLanguage.Locale);
            SetSetting(L.DefaultLanguage.Locale);
        }
    }

    public AppTheme Theme
    {
        get => GetSetting(AppTheme.System);
        set
        {
            SetSetting(value);
            // The message is sent after the value is stored and saved, so receivers read the new
            // Theme.
            WeakReferenceMessenger.Default.Send(new AppThemeChangedMessage());
        }
    }

    [JsonIgnore]
    public bool LaunchOnStartupUserEnabled => _startupService.CanUserModifyStartupState();

    [JsonIgnore]
    public bool LaunchOnStartup
    {
        // The state is read live from StartupService on each get rather than from _settings.
        get => _startupService.GetLaunchOnStartup();
        set
        {
            if (_blockLaunchOnStartupUpdates)
            {
                return;
            }

            // The setter returns at once, and the change runs on a thread-pool task cancelled
            // after ten seconds. Until the task completes, the getter can still report the old
            // state.
            Task.Run(async () =>
            {
                using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
                var result = await _startupService.SetLaunchOnStartupAsync(value, cts.Token);
                // Toasts and property notifications are marshalled to the UI thread, where
                // bindings observe them.
                await _dispatcherService.RunOnUIThreadAsync(() =>
                {
                    if (result.IsFailure)
                    {
                        WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                            result.Error,
                            "Unable to modify 'Startup'",
                            Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error));
                    }
                    else
                    {
                        WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                            value ? "ZalraVex will start automatically when your device boots." : "ZalraVex will no longer start automatically when your device boots.",
                            null,
                            Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success));
                    }

                    // Fire property changed to update bindings
                    try
                    {
                        // Raising both notifications makes bindings re-read the actual state, so a
                        // toggle shows the real value again when the change failed.
                        _blockLaunchOnStartupUpdates = true;
                        OnPropertyChanged(nameof(LaunchOnStartup));
                        OnPropertyChanged(nameof(LaunchOnStartupUserEnabled));
                    }
                    finally
                    {
                        _blockLaunchOnStartupUpdates = false;
                    }
                });
            });
        }
    }

    public bool MinimizeToTray
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    public bool AutomaticallyKeepValvaRenUpToDate
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    public bool AutomaticallyKeepPluginsUpToDate
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    public bool AutomaticallyUpdateOnMeteredConnections
    {
        get => GetSetting(false);
        set => SetSetting(value);
    }

    public string ValvaRenDownloadLocation
    {
        get => GetSetting(Constants.DefaultValvaRenDownloadLocation);
        set => SetSetting(value);
    }

    public string ElementDownloadLocation
    {
        get => GetSetting(Constants.DefaultElementDownloadLocation);
        set => SetSetting(value);
    }

    public string CoursesDownloadLocation
    {
        get => GetSetting(Constants.DefaultCoursesDownloadLocation);
        set => SetSetting(value);
    }

    public string ApplicationInstallLocation
    {
        get => GetSetting(Constants.DefaultApplicationInstallLocation);
        set => SetSetting(value);
    }

    public bool RunInstallersSilently
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    /// <summary>
    /// Raises change notifications for the listed settings so bound UI re-reads them; no stored
    /// value is altered.
    /// </summary>
    public void RaiseUiChanges()
    {
        OnPropertyChanged(nameof(AppLanguage));
        OnPropertyChanged(nameof(LaunchOnStartup));
        OnPropertyChanged(nameof(LaunchOnStartupUserEnabled));
        OnPropertyChanged(nameof(MinimizeToTray));
        OnPropertyChanged(nameof(Theme));
        OnPropertyChanged(nameof(AutomaticallyKeepValvaRenUpToDate));
        OnPropertyChanged(nameof(AutomaticallyKeepPluginsUpToDate));
        OnPropertyChanged(nameof(AutomaticallyUpdateOnMeteredConnections));
        OnPropertyChanged(nameof(RunInstallersSilently));
    }

    public ValueResult Save()
    {
        _logger.LogInformation("Saving settings...");

        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // FileMode.Create truncates any existing file, so each save writes the full current
            // set of serialized properties.
            using var fs = new FileStream(Constants.SettingLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            // The source-generated context is used, and JsonIgnore properties such as
            // LaunchOnStartup are not written.
            JsonSerializer.Serialize(fs, this, SettingsServiceGenerationContext.Default.SettingsService);
            fs.Flush();
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to save settings");
            return ValueResult.Failure($"Unable to save settings: {ex.Message}");
        }
    }

    public ValueResult Reload()
    {
        _logger.LogInformation("Reloading settings...");

        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // A missing file throws FileNotFoundException, which is handled below by writing a new
            // file.
            JsonDocument json = JsonDocument.Parse(File.ReadAllText(Constants.SettingLocation));
            foreach (JsonProperty item in json.RootElement.EnumerateObject())
            {
                // The local function captures the current item. A value equal to the stored one is
                // skipped, so reloading an unchanged file raises no per-setting events.
                void UpdateAndNotifyIfChanged(object? value)
                {
                    if (_settings.TryGetValue(item.Name, out object setting) && Equals(value, setting))
                    {
                        return;
                    }

                    _settings[item.Name] = value;
                    OnPropertyChanged(item.Name);
                    SettingChanged?.Invoke(this, item.Name);
                }

                switch (item.Value.ValueKind)
                {
                    case JsonValueKind.String:
                        UpdateAndNotifyIfChanged(item.Value.GetString()!);
                        break;
                    case JsonValueKind.Number:
                        // Numbers are read as Int32. A fractional or out-of-range number throws,
                        // which sends Reload to the reset path below.
                        UpdateAndNotifyIfChanged(item.Value.GetInt32());
                        break;
                    case JsonValueKind.True:
                        UpdateAndNotifyIfChanged(true);
                        break;
                    case JsonValueKind.False:
                        UpdateAndNotifyIfChanged(false);
                        break;
                    default:
                        // Other kinds (objects, arrays, null) break into an attached debugger and
                        // are logged, and that key keeps its previous value.
                        Debugger.Break();
                        _logger.LogError("Unhanded element type: key: {Key}, type: {Type}", item.Name, item.Value.ValueKind);
                        break;
                }

            }

            // OnReload is raised after all properties are applied, even when none changed.
            OnReload?.Invoke(this, EventArgs.Empty);
            return ValueResult.Success();
        }
        catch (FileNotFoundException)
        {
            _logger.LogInformation("Settings file does not exist. Creating a new default settings file.");
            // On first run, the new file holds the current values, which are getter defaults for
            // anything not yet stored, and the result of Save is returned.
            return Save();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to load settings, resetting to default");
            // The unreadable file is overwritten with the in-memory values, including any already
            // applied from it before the failure. Save's own result is ignored, and Failure is
            // returned.
            Save();
            return ValueResult.Failure($"Unable to load settings, resetting to default: {ex.Message}");
        }
    }

    /// <summary>
    /// The setting is looked up by the calling property's name, and a missing key or stored null
    /// yields defaultValue. The cast throws when the stored type differs from T, for example an int
    /// loaded for a string property.
    /// </summary>
    protected T GetSetting<T>(T defaultValue, [CallerMemberName] string propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            throw new ArgumentNullException(nameof(propertyName));
        }

        if (_settings.TryGetValue(propertyName, out object value))
        {
            if (value is not null)
            {
                return (T)value;
            }

            return defaultValue;
        }

        return defaultValue;
    }

    protected void SetSetting<T>(T value, [CallerMemberName] string propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            throw new ArgumentNullException(nameof(propertyName));
        }

        if (value is null)
        {
            throw new ArgumentNullException(nameof(value));
        }

        try
        {
            // A failed cast from a stored value of another type is swallowed, so the mismatch
            // counts as a change and the new value replaces it.
            if (_settings.TryGetValue(propertyName, out object setting) && Equals((T)setting, value))
            {
                return;
            }
        }
        catch (Exception)
        {
        }

        // The steps run in this order: store, notify, save the whole file, raise SettingChanged,
        // then send analytics.
        _settings[propertyName] = value;
        OnPropertyChanged(propertyName);
        Save();
        SettingChanged?.Invoke(this, propertyName);

        // The analytics event carries the property name and the value's ToString text.
        AnalyticsManager.Instance.TrackEvent(new Dorbeza.Interop.ZalraVexAnalytics.EventData(NativeAppEventType.AppSettingsChange)
        {
            Params = [new EventParam(propertyName, value?.ToString() ?? "DefVal")]
        });
    }
}
