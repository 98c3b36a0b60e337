/*
 * Backs a dismissible modal that shows a title and a text body, both copied from TextModalArgs in
 * OnDisplay.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class TextModalViewModel : ObservableModalViewModel<TextModalViewModel.TextModalArgs>
{
    [ObservableProperty] public partial string Title { get; private set; }

    [ObservableProperty] public partial string Content { get; private set; }

    public override bool CanDismiss => true;

    /// <summary>
    /// Built on each read, so the modal title is whatever Title holds at that moment, which is the
    /// value set by the most recent OnDisplay call.
    /// </summary>
    public override ModalConfiguration Configuration => new()
    {
        Title = Title,
        MinWidth = 350,
        MaxWidth = 700
    };

    public TextModalViewModel(
        ILogger<TextModalViewModel> logger,
        NavigationService navigationService
    ) : base(logger, navigationService)
    {
    }

    public override void OnDisplay(TextModalArgs args)
    {
        base.OnDisplay(args);

        Title = args.Title;
        Content = args.Content;
    }

    public readonly record struct TextModalArgs
    (
        string Title,
        string Content
    );
}
