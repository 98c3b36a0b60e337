using System.CodeDom.Compiler;
using System.Windows.Input;

namespace Dorbeza.Models;

/// <summary>
/// A model representing an individual options.
/// </summary>
public readonly partial struct ActionButtonContextMenuItem : IActionButtonContextMenuItem
{
    /// <summary>
    /// Creates a new <see cref="ActionButtonContextMenuItem"/> instance with the specified parameters.
    /// </summary>
    /// <param name="label">The option label.</param>
    /// <param name="glyph">The option icon glyph.</param>
    /// <param name="command">The option command.</param>
    /// <param name="commandParameter">An optional parameter for the command.</param>
    public ActionButtonContextMenuItem(string label, string glyph, ICommand command, object? commandParameter = null)
    {
        // Stored as given without null checks; as the struct is readonly, this constructor is the
        // only place these values are set.
        Label = label;
        Glyph = glyph;
        // A default instance skips this constructor and leaves Command, Label and Glyph null.
        Command = command;
        CommandParameter = commandParameter;
    }

    /// <summary>
    /// Gets the label for this option.
    /// </summary>
    public string Label { get; }

    /// <summary>
    /// Gets the icon glyph for this option.
    /// </summary>
    public string Glyph { get; }

    /// <summary>
    /// Gets the command for this option.
    /// </summary>
    public ICommand Command { get; }

    /// <summary>
    /// Gets an optional parameter for the command.
    /// </summary>
    public object? CommandParameter { get; }
}
