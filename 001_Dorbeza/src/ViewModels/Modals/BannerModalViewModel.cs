/*
 * Shows a banner passed in through OnDisplay and uses it for the modal title. When the click
 * command runs and the banner has a call to action, it closes the modal first and then opens the
 * banner's link.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Banners;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;
using System;
using System.Threading.Tasks;

namespace Dorbeza.ViewModels.Modals;

public partial class BannerModalViewModel(ILogger<BannerModalViewModel> logger, NavigationService navigationService) : ObservableModalViewModel<BannerModalViewModel.BannerModalArgs>(logger, navigationService)
{
    [ObservableProperty]
    public partial Banner? Banner { get; set; }

    public override bool             CanDismiss    => true;
    /// <summary>
    /// Built anew on each read, so the title follows the current Banner and reads "Banner" until
    /// one is set.
    /// </summary>
    public override ModalConfiguration Configuration => new()
    {
        Title    = Banner?.GetBannerTitleAsString() ?? "Banner",
        MaxWidth = 600,
    };

    public readonly record struct BannerModalArgs(Banner Banner);

    public override void OnDisplay(BannerModalArgs args)
    {
        base.OnDisplay(args);

        Banner = args.Banner;
    }

    [RelayCommand]
    private async Task OnClickAsync()
    {
        // Returns when Banner is null or has no call to action.
        if (Banner is not { HasCta: true }) { return; }

        await DismissModalCommand.ExecuteAsync(null);
        await NavigationService.LaunchUriAsync(Banner.CtaUrl, true);
    }
}
