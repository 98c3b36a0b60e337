/*
 * Loads the plugins page from one query, called with the app language, the system country and
 * Windows. Each returned section is turned into a CosmosSection, and the results replace the
 * contents of Sections.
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

public class PluginsViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;

    #region Constructor and Navigation

    public PluginsViewModel(
        ICosmosV2Api cosmosApi,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<PluginsViewModel> logger
        ) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // Returning from the background is not tracked as a new page view.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            {
                Page = Page.Plugins
            });
        }
    }

    #endregion

    #region Data Loading

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Cleared first, so an error or an empty response leaves no sections from the previous
        // load.
        Sections.Clear();

        // The query runs on the thread pool, and its errors are checked before Data is read.
        var result = await Task.Run(async () => await _cosmosApi.PluginsPage.ExecuteAsync(
            _settingsService.AppLanguage,
            L.SystemCountry, OperatingSystem.Win, cancellationToken));
        result.EnsureNoErrors();

        if (result.Data is null)
        {
            return;
        }

        // Update sections
        var sections = result.Data.Product_pages_configuration.PluginsPageSections
            .Select(x => CosmosSection.From(x))
            .Where(x => x is not null)
            .ToList();

        // Entries that CosmosSection.From could not convert came back null and were filtered out
        // above, so the null-forgiving operator holds.
        Sections.AddRange(sections!);
    }

    #endregion
}
