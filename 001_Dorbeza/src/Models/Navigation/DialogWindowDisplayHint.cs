namespace Dorbeza.Models.Navigation;

/// <summary>
/// Provides a suggestion at to how to display a modal provided by the
/// IModalNavigationService. Like the ModalDisplayHint, but specific to dialogs.
/// </summary>
public enum DialogWindowDisplayHint
{
    /// <summary>
    /// Default is the zero value, so unset hints get it; only WindowModalFallback opts into the
    /// window-modal fallback.
    /// </summary>
    Default,

    /// <summary>
    /// Fall back to a window-modal dialog if the parent window is not found.
    /// Since this is a dialog, there's no graceful way to require a parent,  and no
    /// inline variant has been added to enable a full fallback chain, so fallback to
    /// a window-modal dialog. This parent will either be the main window, or the current
    /// Window from StackOrRootTracker.
    /// </summary>
    WindowModalFallback,
}
