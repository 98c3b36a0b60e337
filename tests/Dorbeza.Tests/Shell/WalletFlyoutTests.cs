using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Tests.Services;

namespace Dorbeza.Tests.Shell;

// Signs in through the native stand-in's one session, so it runs in the ServiceCore collection.
[Collection("ServiceCore")]
public class WalletFlyoutTests
{
    [Fact]
    public async Task PurchaseAboveTheBalanceLeadsToATopUpThatBillingLeavesPending()
    {
        // A stored sign-in: the account manager restores the session at start.
        await using var store = await StoreServices.StartSignedInAsync();
        var server = store.Server;
        var accountManager = store.Get<AccountManager>();
        using var wallet = ActivatorUtilities.CreateInstance<AccountManager.WalletViewModel>(store.Provider);
        var states = new List<WalletFlyoutState>();
        wallet.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(wallet.State)) states.Add(wallet.State);
        };
        // Elements of the paid vocal pack; the stand-in's wallet is always empty.
        CosmosID[] elements = [new(ProductType.Element, "el-vocal-hey"), new(ProductType.Element, "el-vocal-ooh")];

        await wallet.LoadAsync(WalletFlyoutMode.Purchase, elements);

        Assert.Null(wallet.ErrorMessage);
        Assert.Equal([WalletFlyoutState.LoadingPurchaseSummary, WalletFlyoutState.LowBalance], states);
        Assert.True(wallet.Total?.Amount > 0);
        Assert.Equal(0, wallet.Balance.Amount);
        Assert.Equal(["tier-5", "tier-10", "tier-25"], wallet.PriceTiers.Select(x => x.Key));

        // A tip above the balance leads there too, before anything is sent.
        await wallet.LoadAsync(WalletFlyoutMode.Tip, [new(ProductType.Elementpack, "pack-vocal")]);
        Assert.Equal(WalletFlyoutState.TipSummary, wallet.State);
        wallet.SelectTierCommand.Execute("tier-5");
        Assert.Equal(WalletFlyoutState.LowBalance, wallet.State);

        // Back on the purchase, a top-up tier gets its summary; paying it makes an order that stays pending,
        // so the flyout waits until it is closed, and the elements are not bought.
        await wallet.LoadAsync(WalletFlyoutMode.Purchase, elements);
        wallet.SelectTierCommand.Execute("tier-5");
        Assert.Equal(WalletFlyoutState.TopupSummary, wallet.State);
        Assert.Equal(5.0, wallet.Total?.Amount);
        var confirm = wallet.ConfirmCommand.ExecuteAsync(null);
        await StoreServices.UntilAsync(() => server.Store.Orders.Values.Any(o => (string?)o["kind"] == "walletTopUp"));
        var order = Assert.Single(server.Store.Orders.Values, o => (string?)o["kind"] == "walletTopUp");
        Assert.Equal("pending", (string?)order["status"]);
        Assert.Equal(WalletFlyoutState.Loading, wallet.State);
        wallet.Dispose();
        await confirm.WaitAsync(StoreServices.Timeout);
        Assert.Equal(0, accountManager.User.Wallet.Amount);
    }
}
