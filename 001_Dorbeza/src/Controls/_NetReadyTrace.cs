/*
 * Declares two display-related enums and a native import for the Windows App Runtime load check.
 */
namespace Dorbeza.Controls
{
    public enum DisplayBar
    {
        Download,
        Playback
    }
}
namespace Dorbeza.Controls.PagerControl
{
    public enum PagerControlButtonVisibility
    {
        Visible,
        HiddenOnEdge,
        Hidden
    }
}
namespace Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS
{
    using global::System.Runtime.InteropServices;

    internal static class NativeMethods
    {
        /// <summary>
        /// Binds to the WindowsAppRuntime_EnsureIsLoaded export of Microsoft.WindowsAppRuntime.dll,
        /// which returns an int.
        /// </summary>
        [DllImport("Microsoft.WindowsAppRuntime.dll", ExactSpelling = true, EntryPoint = "WindowsAppRuntime_EnsureIsLoaded", CharSet = CharSet.Unicode)]
        internal static extern int WindowsAppRuntime_EnsureIsLoaded();
    }
}
