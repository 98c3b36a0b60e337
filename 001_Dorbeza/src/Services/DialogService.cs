using System.Collections.Concurrent;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Helpers;
using Dorbeza.Models.Navigation;
using Dorbeza.MvvmMessages;
using Windows.Storage.Pickers;

namespace Dorbeza.Services;

/// <summary>
/// Shows alerts and prompts one at a time in the main window. Dialogs raised while the main window
/// is not loaded or not visible wait in a backlog until DisplayBackloggedDialogsAsync, unless the
/// hint asks for a window of their own. Also shows every InformationDialogMessage.
/// </summary>
public class DialogService
{
    private readonly ILogger<DialogService> _logger;
    private readonly DispatcherService _dispatcherService;
    private readonly SemaphoreSlim _dialogLock = new(1, 1);
    private readonly ConcurrentQueue<QueuedDialog> _backlog = new();
    private bool _isReady;

    private sealed record QueuedDialog(string Message, string Title, string PrimaryText, string? SecondaryText, TaskCompletionSource<bool> Result);

    public DialogService(ILogger<DialogService> logger, DispatcherService dispatcherService)
    {
        _logger = logger;
        _dispatcherService = dispatcherService;

        WeakReferenceMessenger.Default.Register<DialogService, InformationDialogMessage>(this, static (sender, message) =>
            AsyncUtil.RunAsyncVoid(() => sender.AlertQueuedAsync(message.Message, message.Title), sender._logger));
    }

    public Task AlertQueuedAsync(string message, string title, DialogWindowDisplayHint displayHint = DialogWindowDisplayHint.Default)
        => ShowQueuedAsync(new QueuedDialog(message, title, L.Localized("OK"), null, new TaskCompletionSource<bool>()), displayHint);

    public Task<bool> PromptQueuedAsync(string message, string title, DialogWindowDisplayHint displayHint = DialogWindowDisplayHint.Default, string primaryText = "Yes", string secondaryText = "No")
        => ShowQueuedAsync(new QueuedDialog(message, title, L.Localized(primaryText), L.Localized(secondaryText), new TaskCompletionSource<bool>()), displayHint);

    /// <summary>
    /// Marks the main window as ready and shows, in order, every dialog raised before.
    /// </summary>
    public async Task DisplayBackloggedDialogsAsync()
    {
        _isReady = true;
        while (GetMainXamlRoot() is { } root && _backlog.TryDequeue(out var dialog))
        {
            dialog.Result.TrySetResult(await ShowAsync(dialog, root));
        }
    }

    public async Task<string?> PickFolderAsync(string[] fileTypeFilters, DialogWindowDisplayHint displayHint = DialogWindowDisplayHint.Default)
    {
        string? path = null;
        await _dispatcherService.RunOnUIThreadAsync(async () =>
        {
            var picker = new FolderPicker { SuggestedStartLocation = PickerLocationId.ComputerFolder };
            foreach (var filter in fileTypeFilters)
            {
                picker.FileTypeFilter.Add(filter);
            }

            WinRT.Interop.InitializeWithWindow.Initialize(picker, App.Current.DorbezaWindow.Handle);
            path = (await picker.PickSingleFolderAsync())?.Path;
        });
        return path;
    }

    private async Task<bool> ShowQueuedAsync(QueuedDialog dialog, DialogWindowDisplayHint displayHint)
    {
        var root = GetMainXamlRoot();
        if (root is null && displayHint != DialogWindowDisplayHint.WindowModalFallback)
        {
            _logger.LogInformation("Main window not ready, adding dialog '{Title}' to the backlog", dialog.Title);
            _backlog.Enqueue(dialog);
            // An alert does not hold its caller until it is shown; a prompt waits for its answer.
            return dialog.SecondaryText is not null && await dialog.Result.Task;
        }

        return await ShowAsync(dialog, root);
    }

    private async Task<bool> ShowAsync(QueuedDialog dialog, XamlRoot? root)
    {
        await _dialogLock.WaitAsync();
        try
        {
            var result = false;
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // Without the main window the dialog gets a window of its own, closed with it.
                Window? ownWindow = null;
                if (root is null)
                {
                    ownWindow = new Window { Title = dialog.Title, Content = new Grid() };
                    var loaded = new TaskCompletionSource();
                    ((FrameworkElement)ownWindow.Content).Loaded += (_, _) => loaded.TrySetResult();
                    ownWindow.Activate();
                    await loaded.Task;
                    root = ownWindow.Content.XamlRoot;
                }

                var contentDialog = new ContentDialog
                {
                    XamlRoot = root,
                    Title = dialog.Title,
                    Content = new TextBlock { Text = dialog.Message, TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true },
                    PrimaryButtonText = dialog.PrimaryText,
                    DefaultButton = ContentDialogButton.Primary,
                };
                if (dialog.SecondaryText is not null)
                {
                    contentDialog.SecondaryButtonText = dialog.SecondaryText;
                }

                result = await contentDialog.ShowAsync() == ContentDialogResult.Primary;
                ownWindow?.Close();
            });
            return result;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to show dialog '{Title}': {Message}", dialog.Title, dialog.Message);
            return false;
        }
        finally
        {
            _dialogLock.Release();
        }
    }

    /// <summary>
    /// The main window's root once it is loaded and visible; null before that and off Windows.
    /// </summary>
    private XamlRoot? GetMainXamlRoot()
    {
        if (!_isReady || !System.OperatingSystem.IsWindows() || !DorbezaWindow.IsWindowVisible)
        {
            return null;
        }

        return App.Current.DorbezaWindow?.Content?.XamlRoot;
    }
}
