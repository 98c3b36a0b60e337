/*
 * Wraps one product stub as a bindable object for an action button, holding the button's state,
 * download progress and customer licence along with the commands the button and its menus run. The
 * stub-taking constructor fixes IsPaid and AvailableVersion, picks the starting state from whether
 * the stub has an asset, and builds each command as a call to ItemManager around that stub. It
 * also builds a function that returns context-menu entries for the installed or uninstalled area.
 * It then listens for owned-product messages, and when the stub's id appears in one it calls
 * UpdateState on the UI thread with the item state read from ZalraVexStateManager. UpdateState
 * sets CustomerLicense, State and DownloadProgress, and the computed licence and badge properties
 * follow through change notifications.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Windows.ApplicationModel.DataTransfer;
using ZalraVex.Core;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Navigation;
using Dorbeza.MvvmMessages;
using Dorbeza.Helpers;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;


namespace Dorbeza.Models;

public partial class ActionButtonProductData : ObservableObject
{
    /// <summary>
    /// Set only by the stub constructor and left null by the parameterless one; each call builds a
    /// new array from the area and a debug flag, so the entries reflect the licence at the moment
    /// of the call.
    /// </summary>
    public Func<ActionButtonContextMenuArea, bool, IActionButtonContextMenuItem[]> GenerateContextMenuFunc;

    /// <summary>
    /// ShowPricingBadges reads State, so a change here also raises a change for it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowPricingBadges))]
    public partial ActionButtonState State { get; set; } = ActionButtonState.Default;

    /// <summary>
    /// Raised while any ItemManager call from a command is awaited and cleared in that command's
    /// finally block.
    /// </summary>
    [ObservableProperty]
    public partial bool OverrideIndeterminate { get; set; } = false;

    /// <summary>
    /// UpdateState stores the item's Progress times 100, so a Progress of 0.25 shows as 25.
    /// </summary>
    [ObservableProperty]
    public partial double DownloadProgress { get; set; } = 0;


    /// <summary>
    /// Every computed property listed here reads the licence, so each one is re-notified when it
    /// changes; a null licence makes IsOwned, IsActiveSubscription and WithinTrial false.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsOwned))]
    [NotifyPropertyChangedFor(nameof(IsActiveSubscription))]
    [NotifyPropertyChangedFor(nameof(WithinTrial))]
    [NotifyPropertyChangedFor(nameof(ShowPricingBadges))]
    public partial Dorbeza.Models.Cosmos.CosmosCustomerLicense? CustomerLicense { get; set; } = null;

    /// <summary>
    /// Both flags are set once in the constructor and are not recomputed when the state or licence
    /// changes later.
    /// </summary>
    public bool HasContextMenu { get; init; }
    public bool HasInstalledContextMenu { get; init; }
    /// <summary>
    /// Comparing the nullable result to true turns a missing licence into false.
    /// </summary>
    public bool IsOwned => CustomerLicense?.IsActive == true;
    /// <summary>
    /// Shown only for a product that is not owned and is in the Default or Available state, so an
    /// owned product in Available, or any product that is Installed, shows no badges.
    /// </summary>
    public bool ShowPricingBadges => !IsOwned && (State == ActionButtonState.Default || State == ActionButtonState.Available);

    public bool IsPaid { get; init; }
    public DorbezaVersion AvailableVersion { get; init; }

    /// <summary>
    /// The first check is false when the licence is null, so the later reads of Value only run when
    /// a licence exists.
    /// </summary>
    public bool IsActiveSubscription => CustomerLicense?.IsActive == true && CustomerLicense.Value.IsSubscription && !CustomerLicense.Value.IsCanceledSubscription;

    public bool WithinTrial => CustomerLicense?.IsActiveTrial == true && State != ActionButtonState.NotAvailable;

    /// <summary>
    /// The parameterless constructor sets every command to a no-op, while the stub constructor
    /// routes them to ItemManager, the navigation service or the clipboard.
    /// </summary>
    public ICommand InvokeCommand { get; init; }
    public ICommand DownloadCommand { get; init; }
    public ICommand LaunchCommand { get; init; }
    public ICommand PauseCommand { get; init; }
    public ICommand ResumeCommand { get; init; }
    public ICommand StopCommand { get; init; }
    public ICommand RemoveCommand { get; init; }
    public ICommand ContactSupportCommand { get; init; }
    public ICommand ShareCommand { get; init; }
}

// Default Constructor (DESIGN ONLY)
public partial class ActionButtonProductData
{
    /// <summary>
    /// Leaves State at Default, builds no menu function and registers for no messages, so the
    /// instance only has bindable no-op commands.
    /// </summary>
    public ActionButtonProductData() : base()
    {
        // Commands
        InvokeCommand = new RelayCommand(() => {});
        DownloadCommand = new RelayCommand(() => {});
        LaunchCommand = new RelayCommand(() => {});
        PauseCommand = new RelayCommand(() => {});
        ResumeCommand = new RelayCommand(() => {});
        StopCommand = new RelayCommand(() => {});
        RemoveCommand = new RelayCommand(() => {});
        ContactSupportCommand = new RelayCommand(() => {});
        ShareCommand = new RelayCommand(() => {});
    }
}

// Constructor
public partial class ActionButtonProductData
{
    public ActionButtonProductData(ProductStub stub, IServiceProvider serviceProvider) : base()
    {
        IsPaid = stub.License.IsPaid;
        AvailableVersion = stub.LatestVersion;

        // Services
        var itemManager = serviceProvider.GetRequiredService<ItemManager>();
        var stateManager = serviceProvider.GetRequiredService<ZalraVexStateManager>();
        var dispatcherService = serviceProvider.GetRequiredService<DispatcherService>();


        // Starts as Available, and only applications or plugins without an asset drop to
        // NotAvailable; UpdateState never moves a product out of NotAvailable.
        State = ActionButtonState.Available;
        if (stub is ApplicationStub app && (!app.HasAsset))
        {
            State = ActionButtonState.NotAvailable;
        }
        if (stub is PluginStub plugin && (!plugin.HasAsset))
        {
            State = ActionButtonState.NotAvailable;
        }

        // Commands
        InvokeCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                // Raised before the await and cleared in finally, so the indicator resets even
                // when the ItemManager call throws.
                OverrideIndeterminate = true;
                // Passes true as the third argument; the "Purchase without trial" entry makes the
                // same call with false.
                await itemManager.InvokeProductAsync(stub, false, true);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });

        DownloadCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                await itemManager.DownloadProductAsync(stub, false, true);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });

        LaunchCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                await itemManager.LaunchProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        PauseCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                // Pause, Resume and Stop identify the product by id and title rather than passing
                // the whole stub.
                await itemManager.PauseProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        ResumeCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                await itemManager.ResumeProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        StopCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                await itemManager.StopProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        RemoveCommand = new AsyncRelayCommand(async () =>
        {
            if (stub is null) return;
            try
            {
                OverrideIndeterminate = true;
                await itemManager.RemoveProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        ContactSupportCommand = new RelayCommand(() =>
        {
            // Resolves the navigation service from App.Current.Services when clicked rather than
            // from the provider given to the constructor, then opens the support modal inline with
            // the stub's id, the customer support view and the paid flag.
            var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
            navigationService.DisplayModal<SupportModalViewModel, SupportModalViewModel.SupportModalArgs>(
                new SupportModalViewModel.SupportModalArgs(stub.Id, SupportModalViewModel.View.CustomerSupport, stub.License.IsPaid),
                ModalDisplayHint.Inline
            );

        });
        ShareCommand = new RelayCommand(() =>
        {
            var dataPackage = new DataPackage
            {
                RequestedOperation = DataPackageOperation.Copy
            };
            // The link is built from the inner id value and copied as plain text, and the toast is
            // sent only after the clipboard content is set.
            dataPackage.SetText("zalravex://product/store?id=" + stub.Id.Id);
            Clipboard.SetContent(dataPackage);
            WeakReferenceMessenger.Default.Send(new InformationToastMessage("Link copied to clipboard".Localized()));
        });

        // Menu items
        GenerateContextMenuFunc = (area, debug) =>
        {
            // Areas other than Installed and Uninstalled get an empty array.
            switch (area)
            {
                case ActionButtonContextMenuArea.Installed:
                    {
                        // Later inserts at index 0 push Uninstall down, so it always ends the
                        // installed menu.
                        var items = new List<IActionButtonContextMenuItem>
                        {
                            new ActionButtonContextMenuItem("Uninstall".Localized(), "\uE74D", RemoveCommand, this)
                        };

                        // An application becomes [Launch, separator, Uninstall] and an element
                        // becomes [Open in Explorer, separator, Uninstall]; any other type still
                        // holds just Uninstall.
                        if (stub.Id.Type == CosmosV2.ProductType.Application)
                        {
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuItem("Launch".Localized(), "\uE8A7", LaunchCommand, this));
                        }
                        else if (stub.Id.Type == CosmosV2.ProductType.Element)
                        {
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            // Assumes a stub of type Element is an ElementStub; any other stub
                            // type with that product type makes this cast throw.
                            items.Insert(0, new ActionButtonContextMenuItem("Open in Explorer".Localized(), "\uE8DA", ((ElementStub)stub).OpenInExplorerCommand, this));
                        }
                        // With only Uninstall present the support entries go on top, giving [Copy
                        // link, Contact support, separator, Uninstall], and elements get no Copy
                        // link.
                        if (items.Count == 1)
                        {
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuItem("Contact support".Localized(), "\uE8F2", ContactSupportCommand, this));
                            if (stub.Id.Type != CosmosV2.ProductType.Element)
                            {
                                items.Insert(0, new ActionButtonContextMenuItem("Copy link".Localized(), "\uE72D", ShareCommand, this));
                            }
                        }
                        else
                        {
                            // Index 1 places the entries after the first action, so an application
                            // ends as [Launch, Copy link, Contact support, separator, Uninstall].
                            items.Insert(1, new ActionButtonContextMenuItem("Contact support".Localized(), "\uE8F2", ContactSupportCommand, this));
                            if (stub.Id.Type != CosmosV2.ProductType.Element)
                            {
                                items.Insert(1, new ActionButtonContextMenuItem("Copy link".Localized(), "\uE72D", ShareCommand, this));
                            }
                        }

                        // Each insert goes to index 0, so the labels appear in reverse order of
                        // insertion: for an application the top rows read defined asset, computed
                        // asset, License, License active, separator, Force download, separator.
                        if (debug is true)
                        {
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuItem("Force download"!, "\uE896", DownloadCommand, this));
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuLabel($"License active: {CustomerLicense?.IsActive ?? false}"));
                            items.Insert(0, new ActionButtonContextMenuLabel($"License: {CustomerLicense?.Id ?? "-"}"));
                            if (stub.Id.Type == CosmosV2.ProductType.Application)
                            {
                                // Puts the asset computed by MemoryCacheManager beside the one the
                                // stub defines so the two can be compared.
                                var calcAppAsset = serviceProvider.GetRequiredService<MemoryCacheManager>().GetAppAsset(stub.Id);
                                items.Insert(0, new ActionButtonContextMenuLabel("App asset (computed): " + (calcAppAsset?.ToString() ?? "-")));
                                items.Insert(0, new ActionButtonContextMenuLabel("App asset (defined): " + (((ApplicationStub)stub).AppAsset?.ToString() ?? "-")));
                            }
                            else if (stub.Id.Type == CosmosV2.ProductType.Plugin)
                            {
                                var calcAppAsset = serviceProvider.GetRequiredService<MemoryCacheManager>().GetAppAsset(stub.Id);
                                items.Insert(0, new ActionButtonContextMenuLabel("Extracted app asset: " + (calcAppAsset?.ToString() ?? "-")));
                                items.Insert(0, new ActionButtonContextMenuLabel($"Has installer: {((PluginStub)stub).HasInstaller}"));
                                items.Insert(0, new ActionButtonContextMenuLabel("Asset types: " + string.Join(',', ((PluginStub)stub).AssetTypes)));
                                items.Insert(0, new ActionButtonContextMenuLabel($"Installer ui: {((PluginStub)stub).DisplayInstallerUI}"));
                                items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((PluginStub)stub).ApplicationId));
                            }
                        }
                        return items.ToArray();
                    }
                case ActionButtonContextMenuArea.Uninstalled:
                    {
                        // Size and version labels come first, and a separator is added only when
                        // at least one label exists.
                        var items = new List<IActionButtonContextMenuItem>();

                        // A null or zero size adds no label; otherwise the friendly size and unit
                        // fill the placeholder in the localized text.
                        if (stub.PackageSize != null && stub.PackageSize != 0)
                        {
                            var (size, unit) = Helpers.UnitHelpers.GetFriendlyByteString(stub.PackageSize.Value);
                            items.Add(new ActionButtonContextMenuLabel("Download size: %@".Localized($"{size} {unit}")));
                        }

                        // A default version counts as unknown and adds no label.
                        if (stub.LatestVersion != default)
                        {
                            items.Add(new ActionButtonContextMenuLabel("Latest version: %@".Localized($"{stub.LatestVersion}")));
                        }

                        if (items.Count > 0)
                        {
                            items.Add(new ActionButtonContextMenuItemSeparator());
                            if (stub.Id.Type != CosmosV2.ProductType.Element)
                            {
                                items.Add(new ActionButtonContextMenuItem("Copy link".Localized(), "\uE72D", ShareCommand, this));
                            }
                            items.Add(new ActionButtonContextMenuItem("Contact support".Localized(), "\uE8F2", ContactSupportCommand, this));
                        }
                        else
                        {
                            if (stub.Id.Type != CosmosV2.ProductType.Element)
                            {
                                items.Add(new ActionButtonContextMenuItem("Copy link".Localized(), "\uE72D", ShareCommand, this));
                            }
                            items.Add(new ActionButtonContextMenuItem("Contact support".Localized(), "\uE8F2", ContactSupportCommand, this));
                        }

                        // Must run after the support entries are added: for non-elements the list
                        // ends with [Copy link, Contact support], so Count - 2 puts the purchase
                        // entry before Copy link; elements end with Contact support alone, so
                        // Count - 1 is used. With no labels, an application gets [Purchase without
                        // trial, Copy link, Contact support].
                        if (stub.License.HasTrialPeriod && !IsOwned)
                        {
                            var indexOf = stub.Id.Type == CosmosV2.ProductType.Element ? items.Count - 1 : items.Count - 2;
                            // A new command is made each time the menu is built, and it calls
                            // InvokeProductAsync with false as the third argument.
                            items.Insert(indexOf, new ActionButtonContextMenuItem("Purchase without trial".Localized(), "\uE7BF", new AsyncRelayCommand(async () =>
                            {
                                if (stub is null) return;
                                try
                                {
                                    OverrideIndeterminate = true;
                                    await itemManager.InvokeProductAsync(stub, false, false);
                                }
                                finally
                                {
                                    OverrideIndeterminate = false;
                                }
                            }), this));
                        }

                        // Same debug rows as the installed menu, except that applications show no
                        // computed asset here.
                        if (debug is true)
                        {
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuItem("Force download", "\uE896", DownloadCommand, this));
                            items.Insert(0, new ActionButtonContextMenuItemSeparator());
                            items.Insert(0, new ActionButtonContextMenuLabel($"License active: {CustomerLicense?.IsActive ?? false}"));
                            items.Insert(0, new ActionButtonContextMenuLabel($"License: {CustomerLicense?.Id ?? "-"}"));
                            if (stub.Id.Type == CosmosV2.ProductType.Application)
                            {
                                items.Insert(0, new ActionButtonContextMenuLabel("App asset (defined): " + (((ApplicationStub)stub).AppAsset?.ToString() ?? "-")));
                            }
                            else if (stub.Id.Type == CosmosV2.ProductType.Plugin)
                            {
                                items.Insert(0, new ActionButtonContextMenuLabel($"Has installer: {((PluginStub)stub).HasInstaller}"));
                                items.Insert(0, new ActionButtonContextMenuLabel("Asset types: " + string.Join(',', ((PluginStub)stub).AssetTypes)));
                                items.Insert(0, new ActionButtonContextMenuLabel($"Installer ui: {((PluginStub)stub).DisplayInstallerUI}"));
                                items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((PluginStub)stub).ApplicationId));
                            }
                        }
                        return items.ToArray();
                    }
                // Returns an empty array for any unhandled area.
                default: return [];
            }
        };

        // Both menus are built with debug on just to test that they are not empty; the installed
        // menu always holds Uninstall and the uninstalled menu always holds Contact support, so
        // both flags are true. With debug on, applications and plugins resolve MemoryCacheManager
        // here, so that service must be registered before construction.
        HasContextMenu = GenerateContextMenuFunc(ActionButtonContextMenuArea.Uninstalled, true).Length > 0;
        HasInstalledContextMenu = GenerateContextMenuFunc(ActionButtonContextMenuArea.Installed, true).Length > 0;

        // A purchase, free claim or sign-out changes the licence, so the state is read again.
        WeakReferenceMessenger.Default.Register<ActionButtonProductData, OwnedProductsUpdatedMessage>(this, (data, message) =>
        {
            // Reacts only when the stub's id is in the added, updated or removed list. The handler
            // uses the recipient passed in as data, and UpdateState, which raises bound property
            // changes, is started on the UI thread without being awaited.
            if (message.Added.Contains(stub.Id) || message.Updated.Contains(stub.Id) || message.Removed.Contains(stub.Id))
                AsyncUtil.RunAsyncVoid(() => dispatcherService.RunOnUIThreadAsync(() => data.UpdateState(stateManager.GetItemState(stub.Id))));
        });
    }
}


// Methods
public partial class ActionButtonProductData
{
    public void UpdateState(ItemState? itemState)
    {
        // A null item state is replaced by ItemState.Default() before any field is read.
        itemState ??= ItemState.Default();

        // Set before State is chosen, so the IsOwned checks in the switch use the new licence.
        CustomerLicense = itemState.CustomerLicense;
        // Outdated only when an installed version is known and is lower than AvailableVersion: for
        // example, with 2.1 available and 2.0 installed the product is outdated.
        var isOutdated = itemState.Version != default && AvailableVersion > itemState.Version;

        // NotAvailable is never left, but the licence and progress are still updated.
        if (State != ActionButtonState.NotAvailable)
        {
            // A processed download becomes Expired if it is paid and not owned, otherwise Outdated
            // or Installed. Paused maps to Paused, while Queued, Processing and Cancelling map to
            // InProgress. Any other download state maps to Ready when owned and Available when
            // not.
            State = itemState.State switch
            {
                ZalraVex.Core.Downloader.DownloadState.Processed => IsPaid && !IsOwned ? ActionButtonState.Expired : isOutdated ? ActionButtonState.Outdated : ActionButtonState.Installed,
                ZalraVex.Core.Downloader.DownloadState.Paused => ActionButtonState.Paused,
                ZalraVex.Core.Downloader.DownloadState.Queued or ZalraVex.Core.Downloader.DownloadState.Processing or ZalraVex.Core.Downloader.DownloadState.Cancelling => ActionButtonState.InProgress,
                _ => IsOwned ? ActionButtonState.Ready : ActionButtonState.Available
            };
        }

        // Updated on every call, including for products whose State is NotAvailable.
        DownloadProgress = itemState.Progress * 100;
    }
}
