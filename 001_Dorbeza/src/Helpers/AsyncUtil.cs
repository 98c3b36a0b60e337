using Microsoft.Extensions.Logging;

namespace Dorbeza.Helpers;

public static class AsyncUtil
{
    /// <summary>
    /// Fire-and-forget: the task runs on the caller's context and a failure is logged instead of
    /// tearing down the process.
    /// </summary>
    public static async void RunAsyncVoid(Func<Task> action, ILogger? logger = null)
    {
        try
        {
            await action();
        }
        catch (Exception e)
        {
            logger?.LogError(e, "Unhandled exception in fire-and-forget task: {Message}", e.Message);
        }
    }
}
