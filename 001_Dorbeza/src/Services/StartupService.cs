using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Microsoft.Windows.AppLifecycle;

namespace Dorbeza.Services;

/// <summary>
/// Start with Windows through the App SDK's startup activation (a launch arrives as a StartupTask
/// activation), and quitting or restarting the app.
/// </summary>
public class StartupService
{
    private const string StartupTaskId = "ZalraVexStartup";
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string StartupApprovedKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run";

    private readonly ILogger<StartupService> _logger;

    public StartupService(ILogger<StartupService> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// False when the user turned the entry off in Windows (Task Manager or Settings): Windows then
    /// ignores the registration, so only the user can turn it back on there.
    /// </summary>
    public bool CanUserModifyStartupState() => !IsDisabledInWindows();

    public bool GetLaunchOnStartup()
    {
        try
        {
            using var runKey = Registry.CurrentUser.OpenSubKey(RunKeyPath);
            return runKey?.GetValue(StartupTaskId) is not null && !IsDisabledInWindows();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to read the startup registration");
            return false;
        }
    }

    public Task<ValueResult> SetLaunchOnStartupAsync(bool launchOnStartup, CancellationToken cancellationToken)
    {
        return Task.Run(() =>
        {
            try
            {
                if (!CanUserModifyStartupState())
                {
                    return ValueResult.Failure("Starting ZalraVex with Windows was turned off in the Windows settings. Turn it on again in Settings > Apps > Startup.");
                }

                if (launchOnStartup)
                {
                    ActivationRegistrationManager.RegisterForStartupActivation(StartupTaskId, Environment.ProcessPath ?? string.Empty);
                }
                else
                {
                    ActivationRegistrationManager.UnregisterForStartupActivation(StartupTaskId);
                }

                return ValueResult.Success();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to change the startup registration to {LaunchOnStartup}", launchOnStartup);
                return ValueResult.Failure(ex);
            }
        }, cancellationToken);
    }

    public void RestartApplication()
    {
        _logger.LogInformation("Restarting application");
        App.Current.DorbezaWindow?.Close();
        var reason = AppInstance.Restart(string.Empty);
        _logger.LogError("Unable to restart application: {Reason}", reason);
        App.Current.Exit();
    }

    public void QuitApplication()
    {
        _logger.LogInformation("Quitting application");
        App.Current.DorbezaWindow?.Close();
        App.Current.Exit();
    }

    /// <summary>
    /// Windows keeps the user's choice as a binary value whose first byte is odd when disabled.
    /// </summary>
    private bool IsDisabledInWindows()
    {
        try
        {
            using var approvedKey = Registry.CurrentUser.OpenSubKey(StartupApprovedKeyPath);
            return approvedKey?.GetValue(StartupTaskId) is byte[] { Length: > 0 } state && (state[0] & 1) == 1;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to read the startup approval state");
            return false;
        }
    }
}
