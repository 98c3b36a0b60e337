using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.MvvmMessages;

/// <summary>
/// Called when the <see cref="State"/> of a hub-update check process has changed.
/// </summary>
public record CheckForHubUpdateStateChangedMessage(CheckForHubUpdateState State, DorbezaVersion Version);
