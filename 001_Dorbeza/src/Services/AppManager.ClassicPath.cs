using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Dorbeza.Helpers;
using ZalraVex.Core;

namespace Dorbeza.Services;

public partial class AppManager
{
    /// <summary>
    /// The executable of a classic (exe or msi) install: from its uninstall entry (the icon, then
    /// the install folder), then from the registered App Paths, then from the default install
    /// folder, which may carry the major version ("Name 4"). Null when none is found.
    /// </summary>
    private string? GetClassicApplicationPath(string? applicationId, string applicationName, DorbezaVersion applicationVersion)
    {
        var exeName = applicationName + ".exe";

        if (!string.IsNullOrEmpty(applicationId))
        {
            using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, _logger);
            if (key?.GetValue("DisplayIcon") is string displayIcon)
            {
                // "C:\App\App.exe",0 names the executable and the icon index.
                var (iconPath, _) = StringHelpers.ExtractPathAndArgs(displayIcon.Split(',')[0]);
                if (iconPath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && File.Exists(iconPath))
                {
                    return iconPath;
                }
            }

            if (key?.GetValue("InstallLocation") is string { Length: > 0 } installLocation
                && FindExecutable(installLocation.Trim('"'), exeName) is { } installed)
            {
                return installed;
            }
        }

        foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
        {
            using var appPathKey = hive.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + exeName);
            if (appPathKey?.GetValue(null) is string appPath && File.Exists(appPath.Trim('"')))
            {
                return appPath.Trim('"');
            }
        }

        foreach (var folder in new[] { $"{applicationName} {applicationVersion.Major}", applicationName })
        {
            if (FindExecutable(Path.Combine(Constants.DefaultApplicationInstallLocation, folder), exeName) is { } path)
            {
                return path;
            }
        }

        _logger.LogInformation("No executable found for {ApplicationName} ({ApplicationId})", applicationName, applicationId);
        return null;
    }

    /// <summary>
    /// The folder itself, then its bin folder, which is where many installers put the executable.
    /// </summary>
    private static string? FindExecutable(string folder, string exeName)
        => new[] { Path.Combine(folder, exeName), Path.Combine(folder, "bin", exeName) }.FirstOrDefault(File.Exists);
}
