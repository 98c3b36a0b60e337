/*
 * Loading modal that cannot be dismissed and shows a description, supplied by the caller, of the
 * work in progress.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class InteractionBlockingLoadingModalViewModel : ObservableModalViewModel<InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>
{
    /// <summary>
    /// Gets or sets the modal main body information about what is being loaded.
    /// </summary>
    [ObservableProperty] public partial string Description { get; set; }
    /// <summary>
    /// Always false, so the shared dismiss command never hides this modal.
    /// </summary>
    public override bool CanDismiss => false;

    public override ModalConfiguration Configuration => new()
    {
        Title = "Loading",
        MaxWidth = 480
    };

    public InteractionBlockingLoadingModalViewModel(ILogger<InteractionBlockingLoadingModalViewModel> logger, NavigationService navigationService)
        : base(logger, navigationService)
    {
    }

    public override void OnDisplay(InteractionBlockingLoadingModalArgs args)
    {
        // The description is assigned before base activation runs, so it is already in place when
        // activation happens.
        Description = args.Description;
        base.OnDisplay(args);
    }

    public readonly record struct InteractionBlockingLoadingModalArgs(string Description);
}
