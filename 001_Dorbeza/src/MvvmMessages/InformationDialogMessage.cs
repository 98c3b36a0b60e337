namespace Dorbeza.MvvmMessages;

/// <summary>
///     Called when a custom text message should be sent in a dialog.
/// </summary>
/// <param name="Title">The title of the message.</param>
/// <param name="Message">The content.</param>
public record InformationDialogMessage(string Title, string Message);
