/*
 * Common base for modal view models. Subclasses declare whether they may be dismissed and how the
 * modal is titled and sized. The shared dismiss command hides the current modal only when
 * dismissal is allowed.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public abstract partial class BaseObservableModalViewModel : ObservableViewModel, IDismissibleModal
{
    public abstract bool CanDismiss { get; }
    public abstract ModalConfiguration Configuration { get; }

    protected NavigationService NavigationService { get; }

    public BaseObservableModalViewModel(ILogger logger, NavigationService navigationService)
        : base(logger)
    {
        NavigationService = navigationService;
    }

    /// <summary>
    /// Dismissal is reported as deactivation with NavigatedFrom, the counterpart of the activation
    /// that typed modals raise on display.
    /// </summary>
    public virtual void OnDismiss()
    {
        OnDeactivated(DeactivationReason.NavigatedFrom);
    }

    [RelayCommand]
    private async Task OnDismissModalAsync()
    {
        if (CanDismiss)
            await NavigationService.HideCurrentModalAsync(false);
    }
}
