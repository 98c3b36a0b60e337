/*
 * Asks the user to let a product receive their account information. On display it builds the
 * prompt text, naming the product when one can be resolved. Allow saves the sharing preference and
 * then closes the modal; Deny only closes it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class PermissionModalViewModel : ObservableModalViewModel<PermissionModalViewModel.PermissionModalArgs>
{
    private readonly AccountManager _accountManager;
    private readonly DialogService _dialogService;
    private readonly ZalraVexStateManager _zalraVexStateManager;

    /// <summary>
    /// True while the preference update runs. It makes CanDismiss false, so the shared dismiss
    /// command does nothing during the request.
    /// </summary>
    private bool _busy;

    [ObservableProperty] public partial string Text { get; private set; }

    public override bool CanDismiss => !_busy;

    public override ModalConfiguration Configuration => new()
    {
        Title = L.Localized("Permission Request"),
        MinWidth = 400,
        MaxWidth = 400
    };

    public PermissionModalViewModel(
        ILogger<PermissionModalViewModel> logger,
        NavigationService navigationService,
        AccountManager accountManager,
        DialogService dialogService,
        ZalraVexStateManager zalraVexStateManager)
        : base(logger, navigationService)
    {
        _accountManager = accountManager;
        _dialogService = dialogService;
        _zalraVexStateManager = zalraVexStateManager;
    }

    public override void OnDisplay(PermissionModalArgs args)
    {
        base.OnDisplay(args);

        // The name is resolved from product id to item id to item state. A missing product id, no
        // matching item id or a null item state leaves productName null.
        string productName = null;
        if (!string.IsNullOrEmpty(args.ProductId))
        {
            var itemId = _zalraVexStateManager.LookupCosmosIdFromProductId(args.ProductId);

            if (itemId is not null)
                productName = _zalraVexStateManager.GetItemState(itemId.Value)?.Name;
        }
        // A null or empty name falls back to the generic wording. A null User gives the localized
        // "your email" in place of an address.
        if (string.IsNullOrEmpty(productName))
            Text = L.Localized("A product needs your ZalraVex Account information to create an account with their service using %@.", _accountManager.User?.Email ?? L.Localized("your email"));
        else
            Text = L.Localized("%@ needs your ZalraVex Account information to create an account with their service using %@.", productName, _accountManager.User?.Email ?? L.Localized("your email"));
    }

    [RelayCommand]
    private async Task OnAllowModalAsync()
    {
        try
        {
            _busy = true;
            var result = await _accountManager.UpdateSharingWithPartnersPreferenceAsync(true);
            // A failed result is shown as an alert, but the modal still closes afterwards. Only an
            // exception skips the hide below, after finally has cleared _busy.
            if (result.IsFailure)
                await _dialogService.AlertQueuedAsync(
                    result.Error, 
                    L.Localized("Failed to update preference"),
                    DialogWindowDisplayHint.WindowModalFallback);
        }
        finally
        {
            _busy = false;
        }
        await NavigationService.HideCurrentModalAsync(false);
    }

    [RelayCommand]
    private async Task OnDenyModalAsync()
    {
        await NavigationService.HideCurrentModalAsync(false);
    }

    public record struct PermissionModalArgs(string ProductId = null);
}
