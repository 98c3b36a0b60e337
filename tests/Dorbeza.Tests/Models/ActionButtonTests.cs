/*
 * Checks that an ActionButtonProductData follows ownership changes. Each step syncs the state
 * manager's owned-item status, sends an OwnedProductsUpdatedMessage and then reads the button's
 * state. The status sync comes before each send, so the status is already current when the button
 * handles the message.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Controls;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.Models;

[Collection("ServiceCore")]
public class ActionButtonTests
{
    [Fact]
    public void AnOwnershipChangeRefreshesTheButton()
    {
        using var provider = App.ConfigureServices();
        var library = new LibraryStub { Id = new CosmosID(ProductType.Library, "lib-strings"), Title = "Strings", License = CosmosLicenseHolder.Empty };
        var button = new ActionButtonProductData(library, provider);
        var stateManager = provider.GetRequiredService<ZalraVexStateManager>();

        // An active purchase licence makes the library owned, and the message carries its id in
        // the first list, so the button becomes Ready.
        stateManager.SyncOwnedItemStatus(new() { [library.Id] = new CosmosCustomerLicense("cl-strings", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, DateTime.UtcNow) });
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([library.Id], [], []));
        Assert.Equal(ActionButtonState.Ready, button.State);

        // An empty dictionary removes the licence, and the id now sits in the message's third
        // list, so the button falls back to unowned and Available.
        stateManager.SyncOwnedItemStatus(new());
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([], [], [library.Id]));
        Assert.False(button.IsOwned);
        Assert.Equal(ActionButtonState.Available, button.State);
    }
}
