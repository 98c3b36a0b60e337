namespace Dorbeza.Models;

/// <summary>
/// An entry of an action button's context menu: an option, a label or a separator.
/// </summary>
public interface IActionButtonContextMenuItem;
