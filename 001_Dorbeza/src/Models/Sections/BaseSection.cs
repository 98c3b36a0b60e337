using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Sections;

/// <summary>
/// Base model class for all sections.
/// </summary>
/// <param name="title">Section title</param>
public abstract class BaseSection(string title) : ObservableObject
{
    /// <summary>
    /// Section title
    /// </summary>
    public string Title { get; } = title;
}
