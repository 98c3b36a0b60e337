/*
 * Sets the app's base directory in the process environment, then ensures the Windows App Runtime
 * is loaded.
 */
namespace Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS;

using global::System;
using global::System.Runtime.CompilerServices;

internal class AutoInitialize
{
    internal static void AccessWindowsAppSDK()
    {
        // Set before the load call, so the variable is already present when that call runs.
        Environment.SetEnvironmentVariable("MICROSOFT_WINDOWSAPPRUNTIME_BASE_DIRECTORY", AppContext.BaseDirectory);
        NativeMethods.WindowsAppRuntime_EnsureIsLoaded();
    }
}
