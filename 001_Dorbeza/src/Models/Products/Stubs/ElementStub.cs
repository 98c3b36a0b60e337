/*
 * Builds a list-row model for a single audio element from a data record, carrying its own fields
 * plus those of the pack it belongs to. Stub data is set in the constructor, while the action
 * button, favourite state and navigation commands only exist after SetInitialStateAsync has run
 * with a service provider. Both SetInitialStateAsync and UpdateState feed the action button an
 * item state that borrows the pack's license when that license is active. The copy commands either
 * copy an installed file to the clipboard or first invoke the product through ItemManager, and all
 * feedback goes out as toast messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.CosmosV2;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Views;

namespace Dorbeza.Models.Products.Stubs;

public partial class ElementStub : ProductStub
{
    public ElementStub() { }

    /// <summary>
    /// Fills the stub from one element and its pack. The version is left at default and the package
    /// size at null, and the variant is always Release.
    /// </summary>
    public ElementStub(IElement data)
    {
        Id = new CosmosID(ProductType.Element, data.Id);
        Title = data.Title;
        PartnerName = data.Pack.Partner.Name;
        IconImageAsset = new ImageAsset(data.Pack.IconImageUrl);
        // The license and the displayed price both come from the pack's single-element price.
        // FormattedPrice stays null when that price is null.
        License = CosmosLicenseHolder.FromElementPrice(data.Pack.SingleElementPrice);
        FormattedPrice = data.Pack.SingleElementPrice?.FormattedPrice;
        LatestVersion = default;
        Variant = ProductVariant.Release;
        PackageSize = null;

        PackId = new CosmosID(ProductType.Elementpack, data.Pack.Id);
        PackTitle = data.Pack.Title;
        PackPartnerId = data.Pack.Partner.Id;
        PackPartnerName = data.Pack.Partner.Name;

        // Joins title, key and tempo with "||" and drops null or empty parts. For example, a title
        // "Kick" with no key and a Bpm of 120 gives "Kick||120 BPM".
        Titles = string.Join("||", new List<string>([data.Title, FormatKey(data.MusicalKey), FormatTempo(data.Bpm)]).Where(x => !string.IsNullOrEmpty(x)).ToArray());
        Tempo = FormatTempo(data.Bpm);
        Key = FormatKey(data.MusicalKey);
        AudioFileRefreshUrl = data.AudioFileRefreshUrl;
        OpusFileUrl = data.OpusFileUrl;
        WaveformData = data.WaveFormAsciiString;
        // Duration is given in seconds, so 90 becomes 00:01:30.
        Duration = TimeSpan.FromSeconds(data.Duration);
    }
    
    public CosmosID PackId { get; set; }
    
    public string PackTitle { get; set; }
    
    public string PackPartnerId { get; set; }

    public string PackPartnerName { get; set; }

    public string Titles { get; set; }

    public string Tempo { get; set; }

    public string Key { get; set; }

    public string? AudioFileRefreshUrl { get; set; }

    public string? OpusFileUrl { get; set; }

    public string? WaveformData { get; set; }

    /// <summary>
    /// Setting Duration also raises change notification for FormattedDuration, which is derived
    /// from it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FormattedDuration))]
    public partial TimeSpan Duration { get; set; }

    [JsonIgnore]
    public string FormattedDuration => UnitHelpers.GetFriendlyTimeSpan(Duration);

    public string? FormattedPrice { get; set; }

    [ObservableProperty]
    [JsonIgnore]
    public partial ActionButtonProductData? ActionButtonData { get; set; }

    /// <summary>
    /// Favourite text, tooltip and icon are all computed from this flag, so each change re-notifies
    /// all three.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FavoriteText))]
    [NotifyPropertyChangedFor(nameof(FavoriteTooltip))]
    [NotifyPropertyChangedFor(nameof(FavoriteIcon))]
    [JsonIgnore]
    public partial bool IsFavorited { get; set; } = false;


    [ObservableProperty]
    [JsonIgnore]
    public partial bool IsSelected { get; set; }

    [JsonIgnore]
    public string FavoriteText => IsFavorited ? L.Localized("Unfavorite") : L.Localized("Favorite");

    [JsonIgnore]
    public string FavoriteTooltip => IsFavorited ? L.Localized("Unfavorite") + " (Ctrl+D)" : L.Localized("Favorite") + " (Ctrl+D)";

    [JsonIgnore]
    public string FavoriteIcon => IsFavorited ? "\uEA92" : "\uEB51";

    [JsonIgnore]
    public System.Windows.Input.ICommand? ToggleFavoriteCommand { get; set; }

    [JsonIgnore]
    public System.Windows.Input.ICommand? NavigateToPackCommand { get; set; }

    [JsonIgnore]
    public System.Windows.Input.ICommand? NavigateToPartnerCommand { get; set; }

    /// <summary>
    /// Must run before the action button, favourite toggle or navigation commands are usable. Until
    /// then ActionButtonData and the three commands are null. The method queries the state manager
    /// for both the element and its pack, then asks the elements service whether the element is a
    /// favourite.
    /// </summary>
    public async Task SetInitialStateAsync(IServiceProvider serviceProvider)
    {
        ActionButtonData = new ActionButtonProductData(this, serviceProvider);

        // An element with no stored state falls back to ItemState.Default(). The pack may have no
        // state at all, which is why packItemState is null-checked below.
        var itemState = serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(Id) ?? ItemState.Default();
        var packItemState = serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(PackId);

        // ActionButtonProductData.UpdateState relies on ItemState.License to determine if product is licensed or not.
        // As a fix we just reuse the license from the pack (which is likely still correct)
        // It's different for elements, we count all the licensed and not licensed items. But tracking the license state per item would be more effort.
        if (packItemState != null && (packItemState.CustomerLicense?.IsActive ?? false))
        {
            itemState.CustomerLicense = packItemState.CustomerLicense;
        }

        ActionButtonData.UpdateState(itemState);

        var elementsService = serviceProvider.GetRequiredService<ElementsService>();
        IsFavorited = await elementsService.IsFavoriteElementAsync(Id.Id);
        
        async Task toggleFavHandler()
        {
            if (IsFavorited)
            {
                var successful = await elementsService.UnfavoriteElementAsync(this);
                if (successful)
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Removed from favorites"), null, InfoBarSeverity.Success));
                // After an unfavourite attempt, the flag stays true only when the call failed, so
                // the UI keeps matching the stored state.
                IsFavorited = !successful;
            }
            else
            {
                var successful = await elementsService.FavoriteElementAsync(this);
                if (successful)
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Added to favorites"), null, InfoBarSeverity.Success));
                // After a favourite attempt, the flag becomes true only on success. A toast is
                // sent only when the call succeeds.
                IsFavorited = successful;
            }
        }

        ToggleFavoriteCommand = new AsyncRelayCommand(toggleFavHandler);

        NavigateToPackCommand = new RelayCommand(() =>
        {
            // Opens the pack detail view using the pack's id and this element's variant.
            serviceProvider.GetRequiredService<NavigationService>().NavigateTo<ElementPackDetailView>(new ProductLoadInfo(PackId, Variant), new EntranceNavigationTransitionInfo());
        });
        NavigateToPartnerCommand = new RelayCommand(() =>
        {
            serviceProvider.GetRequiredService<NavigationService>().NavigateTo<DynamicProductsView>(PackPartnerId, new EntranceNavigationTransitionInfo());
        });
    }

    /// <summary>
    /// Re-applies state from outside, for example after a state change. A null itemState becomes
    /// the default state. An active pack license overrides the element's license, as it does in
    /// SetInitialStateAsync. Nothing happens to the button if SetInitialStateAsync has not yet
    /// created ActionButtonData.
    /// </summary>
    public void UpdateState(ItemState? itemState, ZalraVexStateManager zalraVexStateManager)
    {
        itemState ??= ItemState.Default();

        var packItemState = zalraVexStateManager.GetItemState(PackId);

        if (packItemState != null)
        {
            if (packItemState.CustomerLicense?.IsActive ?? false)
            {
                itemState.CustomerLicense = packItemState.CustomerLicense;
            }
        }

        ActionButtonData?.UpdateState(itemState);
    }

    /// <summary>
    /// Returns null for a missing key, and Titles then leaves that part out.
    /// </summary>
    private static string? FormatKey(ISearchElements_Elements_search_Items_MusicalKey key)
    {
        if (key == null)
            return null;

        // The root is followed by the upper-cased mode.
        return FormatKey(key.Root) + ' ' + key.Mode.ToString().ToUpper();
    }

    /// <summary>
    /// The enum name with its 's' replaced by a sharp sign ("As" gives "A♯"). Every 's' in the
    /// name is replaced, not only a trailing one.
    /// </summary>
    public static string FormatKey(MusicalKeyRoot root) => root.ToString().Replace('s', '♯');

    /// <summary>
    /// A null tempo marks a one-shot and yields the upper-cased localized "One Shot" text. Any
    /// other value is printed with a " BPM" suffix, for example 128 gives "128 BPM".
    /// </summary>
    private static string? FormatTempo(double? tempo)
    {
        if (tempo != null)
            return $"{tempo} BPM";

        return L.Localized("One Shot").ToUpper();
    }
    
    [RelayCommand]
    private void OnOpenInExplorer()
    {
        var downloader = App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>();
        // The expected file is named after the element title with a ".wav" extension, inside the
        // download folder for the pack title.
        var path = Path.Combine(downloader.GetElementDownloadLocation(PackTitle), Title + ".wav");

        if (File.Exists(path))
        {
            // The path is quoted so that spaces survive. "/select" makes Explorer open the folder
            // with the file highlighted.
            var arg = string.Format("/e, /select, \"{0}\"", path);

            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = "explorer",
                Arguments = arg
            });
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                L.Localized("The item couldn’t be found on your device."), null, InfoBarSeverity.Error));
        }
    }

    /// <summary>
    /// If the item is installed, it is copied straight away. Otherwise the product is invoked
    /// through ItemManager, and the button is forced indeterminate while that runs.
    /// </summary>
    [RelayCommand]
    private async Task CopyInvokeAsync(CancellationToken cancellationToken)
    {
        if (ActionButtonData == null)
            return;

        if (ActionButtonData.State == ActionButtonState.Installed)
        {
            await CopyAsync(cancellationToken);
        }
        else
        {
            var itemManager = App.Current.Services.GetRequiredService<ItemManager>();

            try
            {
                ActionButtonData.OverrideIndeterminate = true;
                await itemManager.InvokeProductAsync(this, false, true, cancellationToken);
            }
            finally
            {
                // The reset sits in finally so the indeterminate override is cleared even when the
                // invoke throws or is cancelled.
                ActionButtonData.OverrideIndeterminate = false;
            }
        }
    }

    [RelayCommand]
    private async Task CopyAsync(CancellationToken cancellationToken)
    {
        var elementsService = App.Current.Services.GetRequiredService<ElementsService>();
        // Resolves the local file, downloading it if needed. A null result means no file is
        // available and leads to the error toast.
        var file = await elementsService.GetOrDownloadElementFileAsync(this, cancellationToken);

        if (file != null)
        {
            var dataPackage = new DataPackage { RequestedOperation = DataPackageOperation.Copy };
            // The file goes on the clipboard as a storage item marked read-only, for a copy
            // operation.
            dataPackage.SetStorageItems([file], true);
            Clipboard.SetContent(dataPackage);
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                L.Localized("Item copied to clipboard."), null, InfoBarSeverity.Success));
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                L.Localized("The item couldn’t be found on your device."), null, InfoBarSeverity.Error));
        }
    }
}
