using System.Runtime.CompilerServices;

// The store address and the native stand-in's state are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorbeza.Tests;

/// <summary>
/// Points the user's folders (home, app data, temp) at one temporary folder for the whole run, so the
/// app's settings, caches and logs are written there and nothing outside it changes; removed at exit.
/// </summary>
internal static class TestEnvironment
{
    [ModuleInitializer]
    internal static void UseTemporaryProfile()
    {
        var root = Directory.CreateTempSubdirectory("zalravex-tests-").FullName;
        foreach (var (variable, folder) in new[] { ("HOME", "home"), ("XDG_DATA_HOME", "home/.local/share"), ("XDG_CONFIG_HOME", "home/.config"), ("TMPDIR", "tmp") })
        {
            Environment.SetEnvironmentVariable(variable, Directory.CreateDirectory(Path.Combine(root, folder)).FullName);
        }

        AppDomain.CurrentDomain.ProcessExit += (_, _) =>
        {
            try { Directory.Delete(root, recursive: true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        };
    }
}
