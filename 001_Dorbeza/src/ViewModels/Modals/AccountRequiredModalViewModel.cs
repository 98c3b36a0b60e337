using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using ZalraVex.Core.Auth;
using Dorbeza.Helpers;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using System;

namespace Dorbeza.ViewModels.Modals;

public partial class AccountRequiredModalViewModel(ILogger<AccountRequiredModalViewModel> logger, NavigationService navigationService, AccountManager accountManager, ItemManager itemManager) : ObservableModalViewModel<AccountRequiredModalViewModel.AccountRequiredModalArgs>(logger, navigationService)
{
    private readonly AccountManager _accountManager       = accountManager;
    private readonly ItemManager    _itemManager          = itemManager;
    private ProductStub?            _product;

    public override bool CanDismiss => true;

    public override ModalConfiguration Configuration => new()
    {
        Title    = L.Localized("Sign in to continue"),
        MinWidth = 480,
        MaxWidth = 480
    };

    public readonly record struct AccountRequiredModalArgs(ProductStub Product);

    public override void OnDisplay(AccountRequiredModalArgs args)
    {
        base.OnDisplay(args);

        _product  = args.Product;
        // Start in the loading state if a sign-in is already under way, since no state change
        // message may arrive to set it.
        IsLoading = _accountManager.LoginState == LoginState.Pending;

        // Only login state changes and sign-in are handled here; the lambda is static and reaches
        // state through sender, so it captures nothing from this call.
        Messenger.Register<AccountRequiredModalViewModel, UserStateChangedMessage>(this, static (sender, message) =>
        {
            if (message.Reason is UserStateChangedReason.LoginStateChanged)
            {
                sender.IsLoading = sender._accountManager.LoginState == LoginState.Pending;
            }

            // if we're successfully signed in and we have a product from our arguments, download it
            // we can do this here because this view model is only shown when the user is not signed in
            // and we can assume that upon dismissal the user is signed in (or if they closed the modal and are not signed in, we do nothing)
            if (message.Reason is UserStateChangedReason.SignedIn && sender._product is not null)
            {
                // Clear loading before dismissing so the spinner doesn't remain if the modal is
                // shown again.
                sender.IsLoading = false;

                // Fire-and-forget: the download runs in the background and failures are logged, so
                // dismissal below doesn't wait on it.
                AsyncUtil.RunAsyncVoid(async () =>
                {
                    await sender._itemManager.DownloadProductAsync(sender._product, false, true);
                }, sender.Logger);

                sender.DismissModalCommand.Execute(null);
            }
        });
    }

    public override void OnDismiss()
    {
        base.OnDismiss();

        // Closing mid sign-in cancels it, so a later sign-in doesn't finish with this modal gone.
        if (_accountManager.LoginState == LoginState.Pending)
        {
            _accountManager.CancelLogin();
        }
    }

    [RelayCommand]
    private void OnContinue()
    {
        // Set loading before starting so the button shows busy at once; the messenger handler
        // clears it when the state changes.
        IsLoading = true;
        _accountManager.StartLogin();
    }
}
