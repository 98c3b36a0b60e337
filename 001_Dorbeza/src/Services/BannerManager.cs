/*
 * Fetches the current banner through a persisted GraphQL query and decides how to show it. If
 * there is no banner, or a non-persistent one is already recorded as shown in local settings,
 * CurrentBanner is cleared. A floating banner appears as an inline modal and is recorded as shown
 * once that modal closes. A bottom banner is exposed through the observable CurrentBanner property
 * for the view to bind.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Models;
using Dorbeza.Models.Banners;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using ZalraVex.Core;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Services;

public partial class BannerManager : ObservableObject
{
    private readonly GraphQLClient _graphQLClient;
    private readonly NavigationService _navigationService;
    private readonly ILogger<BannerManager> _logger;

    /// <summary>
    /// The toolkit generates change notification for this partial property, which is how a bottom
    /// banner reaches the view.
    /// </summary>
    [ObservableProperty]
    public partial Banner CurrentBanner { get; set; }

    public BannerManager(GraphQLClient graphQLClient, NavigationService navigationService, ILogger<BannerManager> logger)
    {
        _graphQLClient = graphQLClient;
        _navigationService = navigationService;
        _logger = logger;
    }

    public async Task<ValueResult> RefreshBannersAsync(CancellationToken cancellationToken)
    {
        var getBannersResult = await _graphQLClient.ExecuteAsync(
            GetBannerQuery.Instance.Body,
            GetBannerQuery.Instance.Hash,
            GetBannerQuery.Instance.OperationName,
            GetBannerQuery.Instance.OperationType,

            Models.GraphQL.GraphQLJsonContext.Default.Unit,
            Models.GraphQL.GraphQLJsonContext.Default.GraphQLRequestUnit,
            BannerJsonContext.Default.GraphQLResponseBannerRoot,

            variables: default,
            usePersistedQuery: true,
            cancellationToken: cancellationToken);

        // A failed query is returned to the caller unchanged and leaves CurrentBanner as it was.
        if (getBannersResult.IsFailure)
        {
            return getBannersResult;
        }

        var banner = getBannersResult.Value.Banner;

        if (banner == default)
        {
            _logger.LogInformation("No active banners found.");
            CurrentBanner = null;
            return ValueResult.Success();
        }

        // Shown state is stored per banner id under a key such as banner_42, and defaults to false
        // when the key is absent.
        bool hasAlreadyShownBanner = LocalSettings.GetValue(false, "banner_" + banner.Id);

        if (!banner.IsPersistant && hasAlreadyShownBanner)
        {
            _logger.LogInformation("Active banner found, but user has already seen it.");
            CurrentBanner = null;
            return ValueResult.Success();
        }

        if (banner.Position == BannerPosition.Floating)
        {
            _logger.LogInformation("Displaying floating banner: {Name}", banner.Name);

            // A floating banner leaves CurrentBanner untouched, and its shown flag is written only
            // when the modal closes, so dismissing it is what stops non-persistent banners from
            // returning.
            _navigationService.DisplayModal<BannerModalViewModel, BannerModalViewModel.BannerModalArgs>(
                new BannerModalViewModel.BannerModalArgs(banner),
                ModalDisplayHint.Inline,
                onModalClosed: () =>
                {
                    LocalSettings.SetValue(true, "banner_" + banner.Id);
                });
        }
        else if (banner.Position == BannerPosition.Bottom)
        {
            _logger.LogInformation("Displaying fixed banner: {Name}", banner.Name);

            CurrentBanner = banner;
        }

        // Banners with any other position fall through to success with nothing displayed.
        return ValueResult.Success();
    }
}
