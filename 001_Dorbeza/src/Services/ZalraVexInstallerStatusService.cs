/*
 * Reads the JSON that the installer leaves in the common application data folder and, for a failed
 * or cancelled run, builds the localized notice shown once at start. GetLastInstallStatus parses
 * the file into a LastInstallStatus, and the caller passes that status to
 * ShouldShowLastInstallStatusDialog. That method checks the time recorded in the app data marker
 * file, writes the status time there, and returns the title and message. Each status is therefore
 * reported at most once, keyed by its time.
 */
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using ZalraVex.Core;

namespace Dorbeza.Services;

/// <summary>
/// Reads the outcome of the last run of the ZalraVex installer, which it leaves beside the
/// updater's logs, so a failed install or update can be reported once at the next start.
/// </summary>
public class ZalraVexInstallerStatusService
{
    public enum InstallResult
    {
        Succeeded,
        Failed,
        Cancelled,
    }

    public readonly record struct LastInstallStatus(InstallResult Result, int ExitCode, DorbezaVersion Version, DateTimeOffset Time);

    public class LastInstallStatusUserDisplay(string title, string message)
    {
        public string Title { get; } = title;
        public string Message { get; } = message;
    }

    public static string StatusLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVexUpdater", "last_install_status.json");

    /// <summary>
    /// Holds the time of the last status already reported to the user.
    /// </summary>
    private static string ShownLocation => Path.Join(Constants.AppDataPath, ".installstatus");

    private readonly ILogger<ZalraVexInstallerStatusService> _logger;

    public ZalraVexInstallerStatusService(ILogger<ZalraVexInstallerStatusService> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// A missing file is no status (null), not a failure.
    /// </summary>
    public ValueResult<LastInstallStatus?> GetLastInstallStatus()
    {
        try
        {
            if (!File.Exists(StatusLocation))
            {
                return (LastInstallStatus?)null;
            }

            using var document = JsonDocument.Parse(File.ReadAllText(StatusLocation));
            var root = document.RootElement;
            // "result" and "time" must be present, and "result" must name an InstallResult in any
            // case; otherwise the parse throws and ends in the Failure below. A missing "exitCode"
            // reads as 0.
            return (LastInstallStatus?)new LastInstallStatus(
                Enum.Parse<InstallResult>(root.GetProperty("result").GetString()!, ignoreCase: true),
                root.TryGetProperty("exitCode", out var exitCode) ? exitCode.GetInt32() : 0,
                DorbezaVersion.ParseOrDefault(root.TryGetProperty("version", out var version) ? version.GetString() : null),
                root.GetProperty("time").GetDateTimeOffset());
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to read the last install status");
            return ValueResult<LastInstallStatus?>.Failure(ex);
        }
    }

    /// <summary>
    /// True, once per status, for an install that did not succeed; the status then counts as
    /// shown.
    /// </summary>
    public bool ShouldShowLastInstallStatusDialog(LastInstallStatus status, out LastInstallStatusUserDisplay? display)
    {
        display = null;
        // A succeeded install is never shown, and its time is not written to the marker.
        if (status.Result == InstallResult.Succeeded || WasShown(status))
        {
            return false;
        }

        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // The time is written in round-trip "O" form so WasShown can parse it back exactly. If
            // the write fails, the dialog still shows and may show again at the next start.
            File.WriteAllText(ShownLocation, status.Time.ToString("O", CultureInfo.InvariantCulture));
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to record the install status as shown");
        }

        var version = status.Version == default ? string.Empty : " " + status.Version.ToShortString();
        // A default Version is left out of the text rather than shown as a number. The exit code
        // is printed as eight hex digits, so 1603 appears as 0x00000643.
        display = status.Result == InstallResult.Cancelled
            ? new LastInstallStatusUserDisplay(
                L.Localized("Update Cancelled"),
                L.Localized("The last update of ZalraVex") + version + " " + L.Localized("was cancelled before it completed."))
            : new LastInstallStatusUserDisplay(
                L.Localized("Update Failed"),
                L.Localized("The last update of ZalraVex") + version + " " + L.Localized("did not complete") + $" (0x{status.ExitCode:X8}). " +
                L.Localized("If problems persist, gather the logs from Settings and contact support."));
        return true;
    }

    private static bool WasShown(LastInstallStatus status)
    {
        try
        {
            // A status counts as shown when its time is not later than the recorded one. A newer
            // run's status shows again, and a missing or unparsable marker counts as not shown.
            return File.Exists(ShownLocation)
                && DateTimeOffset.TryParse(File.ReadAllText(ShownLocation), CultureInfo.InvariantCulture, DateTimeStyles.None, out var shown)
                && shown >= status.Time;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
