using System.CodeDom.Compiler;

namespace Dorbeza.Models;

/// <summary>
/// A model representing a label to show above a group of context menu options.
/// </summary>
public readonly partial struct ActionButtonContextMenuLabel : IActionButtonContextMenuItem
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ActionButtonContextMenuLabel"/> struct.
    /// </summary>
    /// <param name="label">The label.</param>
    public ActionButtonContextMenuLabel(string label)
    {
        // Stored as given; a default instance of this readonly struct skips this constructor and
        // has a null Label.
        Label = label;
    }

    /// <summary>
    /// Gets the label for this options group.
    /// </summary>
    public string Label { get; }
}
