namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing a message to indicate a pending update for the app itself.
/// </summary>
public partial record PendingZalraVexUpdateMessage;
