namespace Dorbeza.Models.StatusBar;

/// <summary>
/// Status bar title items with separators
/// </summary>
public class TitleData(string title, bool isFirst, bool isLast)
{
    /// <summary>
    /// Title
    /// </summary>
    public string Title { get; } = title;

    /// <summary>
    /// Indicates if a divider should be displayed.
    /// </summary>
    public bool DisplayDivider { get; } = !isLast;

    /// <summary>
    /// Indicates whether to display bold text
    /// </summary>
    public bool IsBold { get; } = isFirst;
}
