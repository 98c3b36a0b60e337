namespace Dorbeza.Models
{
    /// <summary>
    /// The different areas that a context menu can be displayed in
    /// on the action button.
    /// </summary>
    public enum ActionButtonContextMenuArea
    {
        /// <summary>
        /// Installed is value zero, so it is the default for unset fields.
        /// </summary>
        Installed,
        Uninstalled,
    }
}
