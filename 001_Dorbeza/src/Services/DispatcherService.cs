using CommunityToolkit.WinUI;
using Microsoft.UI.Dispatching;

namespace Dorbeza.Services;

/// <summary>
/// Runs work on the UI thread's queue, taken from the thread that creates the service. Without a
/// UI queue (off Windows, or created off the UI thread) the work runs inline on the caller.
/// </summary>
public class DispatcherService
{
    private readonly DispatcherQueue? _dispatcherQueue = System.OperatingSystem.IsWindows() ? DispatcherQueue.GetForCurrentThread() : null;

    public Task RunOnUIThreadAsync(Action action)
    {
        if (_dispatcherQueue is null)
        {
            action();
            return Task.CompletedTask;
        }

        return _dispatcherQueue.EnqueueAsync(action);
    }

    public Task RunOnUIThreadAsync(Func<Task> action) => _dispatcherQueue is null ? action() : _dispatcherQueue.EnqueueAsync(action);
}
