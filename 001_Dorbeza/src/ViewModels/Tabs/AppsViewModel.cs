/*
 * Fills the apps tab with sections taken from the apps page query of the Cosmos V2 API, and logs a
 * page view when the tab is activated. LoadAsync clears Sections and runs the query with the app
 * language, L.SystemCountry, the Win operating system and the refresh token. Any error it throws
 * is left for the base refresh command to handle.
 */
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.Models.Sections;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Tabs;

public partial class AppsViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;

    public AppsViewModel(ICosmosV2Api cosmosApi, SettingsService settingsService,
                         DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager,
                         ILogger<AppsViewModel> logger)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // A page view is logged for every activation reason except Foregrounded.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            {
                Page = CosmosV2.Page.Apps
            });
        }
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        var cosmosResult = await Task.Run(async () => await _cosmosApi.AppsPage.ExecuteAsync(_settingsService.AppLanguage,
                                                                                             L.SystemCountry,
                                                                                             Dorbeza.CosmosV2.OperatingSystem.Win,
                                                                                             cancellationToken));
        cosmosResult.EnsureNoErrors();
        // A result with no errors but null data ends the load with Sections left empty and no
        // error shown.
        if (cosmosResult.Data is null) return;

        // Sections that CosmosSection.From returns as null are dropped, so unsupported entries
        // don't stop the rest from showing.
        var sections = cosmosResult.Data.Product_pages_configuration.AppsPageSections
                                    .Select(x => CosmosSection.From(x))
                                    .Where(x => x is not null)
                                    .ToList();

        Sections.AddRange(sections);
    }
}
