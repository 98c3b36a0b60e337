/*
 * Identifies a shell property by a format GUID plus a property id within that format, as passed to
 * IShellItem2.GetString.
 */
namespace Windows.Win32.UI.Shell.PropertiesSystem
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct PROPERTYKEY
    {
        internal global::System.Guid fmtid;
        internal uint pid;
    }
}
