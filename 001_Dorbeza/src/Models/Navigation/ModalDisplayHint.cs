namespace Dorbeza.Models.Navigation;

/// <summary>
/// Inline is the zero value, so an unset hint gets the default behavior described on Inline.
/// </summary>
public enum ModalDisplayHint
{
    /// <summary>
    /// The default behavior of displaying a modal; will attempt to show in the window, overlaying the main content, unless inline fallback is explicitly chosen, in which case the modal fallback will be an inline modal rather than a full modal window.
    /// </summary>
    Inline,

    /// <summary>
    /// Display the modal as a window. There's no parent chain, this will always be on top of the current stack or root.
    /// </summary>
    Window,


    /// <summary>
    /// Show an inline control (typically in the content area of the main window) if possible. Fall back to a window if this is not available.
    /// </summary>
    InlineFallback,
}
