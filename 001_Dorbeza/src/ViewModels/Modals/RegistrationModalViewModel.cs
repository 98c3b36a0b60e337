/*
 * Invites the user to register. Displaying it records in local settings that it has been seen, and
 * the sign-up command starts login and then closes the modal.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class RegistrationModalViewModel : ObservableModalViewModel<RegistrationModalViewModel.RegistrationModalArgs>
{
    private readonly AccountManager _accountManager;

    public override bool CanDismiss => true;

    public override ModalConfiguration Configuration => new()
    {
        Title = L.Localized("Registration"),
        MinWidth = 350,
        MaxWidth = 450,
    };

    public RegistrationModalViewModel(ILogger<RegistrationModalViewModel> logger, NavigationService navigationService, AccountManager accountManager)
        : base(logger, navigationService)
    {
        _accountManager = accountManager;
    }

    public override void OnDisplay(RegistrationModalArgs args)
    {
        base.OnDisplay(args);
        // This is written on every display; the arguments carry no data.
        LocalSettings.HasViewedRegistrationModal = true;
    }

    [RelayCommand]
    private void OnSignUp()
    {
        _accountManager.StartLogin();
        // DismissModalCommand is generated from the base's OnDismissModalAsync. Because CanDismiss
        // is true here, it hides the modal, and Execute does not await the hide.
        DismissModalCommand.Execute(null);
    }

    public readonly record struct RegistrationModalArgs;
}
