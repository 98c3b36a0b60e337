using System.CodeDom.Compiler;

namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing a message sent when the app status bar visibility is updated.
/// </summary>
/// <param name="IsVisible">Indicates whether the status bar is visible.</param>
public record StatusBarVisibilityChangedMessage(bool IsVisible);
