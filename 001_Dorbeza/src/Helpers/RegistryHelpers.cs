using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Windows.Win32;
using Windows.Win32.System.ApplicationInstallationAndServicing;

namespace Dorbeza.Helpers;

public static class RegistryHelpers
{
    public enum MsiInstallContext
    {
        Unknown,
        User,
        Machine,
    }

    /// <summary>
    /// The MSI product states, ordered so that every installed state is above Unknown.
    /// </summary>
    public enum MsiProductState
    {
        Unknown = -1,
        Advertised = 1,
        Absent = 2,
        Installed = 5,
    }

    private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
    private const uint ErrorSuccess = 0;

    private static readonly (RegistryHive hive, RegistryView view)[] UninstallRoots =
    [
        (RegistryHive.CurrentUser, RegistryView.Default),
        (RegistryHive.LocalMachine, RegistryView.Registry64),
        (RegistryHive.LocalMachine, RegistryView.Registry32),
    ];

    /// <summary>
    /// The uninstall entry named by the id in the user's, the 64-bit or the 32-bit machine list, in
    /// that order; null when there is none. The caller disposes it.
    /// </summary>
    public static RegistryKey? GetClassicAppUninstallRegistryKey(string applicationId, ILogger logger)
    {
        foreach (var (hive, view) in UninstallRoots)
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(hive, view);
                var key = baseKey.OpenSubKey($@"{UninstallKeyPath}\{applicationId}");
                if (key is not null)
                    return key;
            }
            catch (Exception e)
            {
                logger.LogWarning(e, "Unable to read the uninstall entry {Id} in {Hive} ({View})", applicationId, hive, view);
            }
        }

        return null;
    }

    /// <summary>
    /// Runs the action and returns the uninstall entries that appeared while it ran, with its result.
    /// </summary>
    public static (ICollection<string>, ValueResult) ListenToUninstallRegistryChanges(Func<ValueResult> action, ILogger logger)
    {
        var before = GetUninstallEntryNames(logger);
        var result = action();
        var after = GetUninstallEntryNames(logger);

        after.ExceptWith(before);
        logger.LogInformation("{Count} uninstall entries appeared: {Ids}", after.Count, string.Join(", ", after));
        return (after.ToList(), result);
    }

    /// <summary>
    /// The products installed from this upgrade code, as product code (no braces) and context.
    /// </summary>
    public static IEnumerable<(string, MsiInstallContext)> GetMsiInstallContextsFromUpgradeId(Guid upgradeId, ILogger logger)
    {
        var results = new List<(string, MsiInstallContext)>();
        var buffer = new char[39];

        for (uint index = 0; ; index++)
        {
            uint error;
            unsafe
            {
                fixed (char* p = buffer)
                    error = PInvoke.MsiEnumRelatedProducts(upgradeId.ToString("B"), 0, index, p);
            }

            if (error != ErrorSuccess)
            {
                // 259 (no more items) ends the list; anything else is logged.
                if (error != 259)
                    logger.LogWarning("MsiEnumRelatedProducts failed with {Error}", error);
                break;
            }

            var productId = Guid.Parse(new string(buffer, 0, 38));
            results.Add((productId.ToString("D").ToUpperInvariant(), GetMsiInstallContextFromProductId(productId, logger)));
        }

        return results;
    }

    public static MsiInstallContext GetMsiInstallContextFromProductId(Guid productId, ILogger logger)
    {
        var assignmentType = GetMsiProductInfo(productId, "AssignmentType", out var error);
        switch (assignmentType)
        {
            case "0":
                return MsiInstallContext.User;
            case "1":
                return MsiInstallContext.Machine;
            default:
                logger.LogWarning("Unable to read the install context of {ProductId}: {Error}", productId, error);
                return MsiInstallContext.Unknown;
        }
    }

    public static MsiProductState GetMsiProductStateFromProductId(Guid productId)
        => PInvoke.MsiQueryProductState(productId.ToString("B")) switch
        {
            INSTALLSTATE.INSTALLSTATE_DEFAULT => MsiProductState.Installed,
            INSTALLSTATE.INSTALLSTATE_ADVERTISED => MsiProductState.Advertised,
            INSTALLSTATE.INSTALLSTATE_ABSENT => MsiProductState.Absent,
            _ => MsiProductState.Unknown,
        };

    /// <summary>
    /// Finds the upgrade code whose registration lists the product, in the machine and then the user
    /// installer data; null when the product has none.
    /// </summary>
    public static Guid? GetMsiUpgradeIdFromProductId(Guid productId)
    {
        var packedProduct = PackGuid(productId);
        (RegistryKey root, string path)[] upgradeCodeKeys =
        [
            (Registry.LocalMachine, @"SOFTWARE\Classes\Installer\UpgradeCodes"),
            (Registry.CurrentUser, @"Software\Microsoft\Installer\UpgradeCodes"),
        ];

        foreach (var (root, path) in upgradeCodeKeys)
        {
            using var upgradeCodes = root.OpenSubKey(path);
            if (upgradeCodes is null)
                continue;

            foreach (var packedUpgrade in upgradeCodes.GetSubKeyNames())
            {
                using var upgradeKey = upgradeCodes.OpenSubKey(packedUpgrade);
                if (upgradeKey?.GetValueNames().Contains(packedProduct, StringComparer.OrdinalIgnoreCase) == true &&
                    Guid.TryParseExact(PackGuid(packedUpgrade), "N", out var upgradeId))
                {
                    return upgradeId;
                }
            }
        }

        return null;
    }

    private static HashSet<string> GetUninstallEntryNames(ILogger logger)
    {
        var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var (hive, view) in UninstallRoots)
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(hive, view);
                using var uninstall = baseKey.OpenSubKey(UninstallKeyPath);
                if (uninstall is not null)
                    names.UnionWith(uninstall.GetSubKeyNames());
            }
            catch (Exception e)
            {
                logger.LogWarning(e, "Unable to list the uninstall entries in {Hive} ({View})", hive, view);
            }
        }

        return names;
    }

    private static string? GetMsiProductInfo(Guid productId, string property, out uint error)
    {
        var buffer = new char[64];
        var length = (uint)buffer.Length;
        unsafe
        {
            fixed (char* p = buffer)
                error = PInvoke.MsiGetProductInfo(productId.ToString("B"), property, p, &length);
        }

        return error == ErrorSuccess ? new string(buffer, 0, (int)length) : null;
    }

    /// <summary>
    /// The installer's packed form of a GUID: the first three groups reversed, the rest swapped in
    /// pairs. Applying it twice gives the original back.
    /// </summary>
    private static string PackGuid(Guid id) => PackGuid(id.ToString("N").ToUpperInvariant());

    private static string PackGuid(string hex)
    {
        if (hex.Length != 32)
            return hex;

        var chars = hex.ToCharArray();
        Array.Reverse(chars, 0, 8);
        Array.Reverse(chars, 8, 4);
        Array.Reverse(chars, 12, 4);
        for (var i = 16; i < 32; i += 2)
            (chars[i], chars[i + 1]) = (chars[i + 1], chars[i]);

        return new string(chars);
    }
}
