using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Controls;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using static ZalraVex.Core.Downloader;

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

        stateManager.SyncOwnedItemStatus(new() { [library.Id] = new CosmosCustomerLicense("cl-strings", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, DateTime.UtcNow) });
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([library.Id], [], []));
        Assert.Equal(ActionButtonState.Ready, button.State);

        stateManager.SyncOwnedItemStatus(new());
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([], [], [library.Id]));
        Assert.False(button.IsOwned);
        Assert.Equal(ActionButtonState.Available, button.State);
    }

    [Fact]
    public void TheContextMenuOffersWhatTheStateAllows()
    {
        using var provider = App.ConfigureServices();
        var library = new LibraryStub { Id = new CosmosID(ProductType.Library, "lib-strings"), Title = "Strings", License = CosmosLicenseHolder.Empty };
        var data = new ActionButtonProductData(library, provider);
        ICommand pause = new RelayCommand(() => { }), resume = new RelayCommand(() => { }), stop = new RelayCommand(() => { }), remove = new RelayCommand(() => { });
        ICommand?[] Menu(DownloadState state)
        {
            data.UpdateState(new ItemState { State = state });
            return ActionButton.CreateContextMenuItems(data, pause, resume, stop, remove, debug: false)
                .OfType<ActionButtonContextMenuItem>().Select(item => item.Command).ToArray();
        }

        Assert.Equal([pause, stop], Menu(DownloadState.Downloading));
        Assert.Equal([resume, stop], Menu(DownloadState.Paused));
        var installed = Menu(DownloadState.Installed);
        Assert.Contains(remove, installed);
        Assert.DoesNotContain(data.RemoveCommand, installed);
        var available = Menu(DownloadState.Uninstalled);
        Assert.Contains(data.ContactSupportCommand, available);
        Assert.DoesNotContain(remove, available);
        Assert.DoesNotContain(pause, available);
    }
}
