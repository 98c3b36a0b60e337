/*
 * Adds typed display arguments to the modal base, limited to structs. Showing the modal with its
 * argument struct raises activation with NavigatedTo.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public abstract partial class ObservableModalViewModel<TNavigationArgs> : BaseObservableModalViewModel, IModal<TNavigationArgs>
    where TNavigationArgs : struct
{
    public ObservableModalViewModel(ILogger logger, NavigationService navigationService)
        : base(logger, navigationService)
    {
    }

    public virtual void OnDisplay(TNavigationArgs args) => OnActivated(ActivationReason.NavigatedTo);
}
