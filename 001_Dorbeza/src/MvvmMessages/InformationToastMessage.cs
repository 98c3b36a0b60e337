using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.MvvmMessages;

/// <summary>
///     Called when a custom text message should be sent as toast.
/// </summary>
/// <param name="Message">The message.</param>
/// <param name="Title">The title of the message.</param>
public record InformationToastMessage(string Message, string? Title = null, InfoBarSeverity Severity = InfoBarSeverity.Informational);
