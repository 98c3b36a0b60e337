namespace Dorbeza.Models;

/// <summary>
/// A line between groups of context menu options.
/// </summary>
public readonly struct ActionButtonContextMenuItemSeparator : IActionButtonContextMenuItem;
