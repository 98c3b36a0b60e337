// Stand-in for CommunityToolkit.WinUI's DispatcherQueueExtensions (package CommunityToolkit.WinUI.Extensions,
// not served): the EnqueueAsync overloads the app calls, written from those calls. Without a queue (off Windows,
// where the app has no UI thread) the work runs inline on the caller.
using Microsoft.UI.Dispatching;

namespace CommunityToolkit.WinUI;

public static class DispatcherQueueExtensions
{
    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Action function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        return dispatcher.EnqueueAsync(() =>
        {
            function();
            return Task.CompletedTask;
        }, priority);
    }

    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Func<Task> function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        if (dispatcher is null || dispatcher.HasThreadAccess)
        {
            try
            {
                return function();
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        var completion = new TaskCompletionSource();
        if (!dispatcher.TryEnqueue(priority, async () =>
            {
                try
                {
                    await function();
                    completion.SetResult();
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }))
        {
            completion.SetException(new InvalidOperationException("Failed to enqueue the operation"));
        }

        return completion.Task;
    }
}
