/*
 * Loads the ValvaRen page the same way as the plugins page, but takes its sections from
 * LibrariesPageSections of the ValvaRenPage query. That query is called with the app language, the
 * system country and Windows.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.ViewModels.Tabs;

public class ValvaRenViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;

    #region Constructor and Navigation

    public ValvaRenViewModel(
        ICosmosV2Api cosmosApi,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<ValvaRenViewModel> logger
        ) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // Only activations other than returning to the foreground record a page view.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            {
                Page = Page.Valvaren
            });
        }
    }

    #endregion

    #region Data Loading

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Emptied before the request, so a failed or data-less response shows no stale sections.
        Sections.Clear();

        // Runs the query off the calling thread, and errors are checked before any data is used.
        var result = await Task.Run(async () => await _cosmosApi.ValvaRenPage.ExecuteAsync(
            _settingsService.AppLanguage,
            L.SystemCountry, OperatingSystem.Win, cancellationToken));
        result.EnsureNoErrors();

        if (result.Data is null)
        {
            return;
        }

        // Update sections
        var sections = result.Data.Product_pages_configuration.LibrariesPageSections
            .Select(x => CosmosSection.From(x))
            .Where(x => x is not null)
            .ToList();

        // Sections whose conversion returned null were filtered out above, so only non-null items
        // are added here.
        Sections.AddRange(sections!);
    }

    #endregion
}
