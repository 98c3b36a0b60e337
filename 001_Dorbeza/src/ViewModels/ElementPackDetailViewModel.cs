using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Services;

namespace Dorbeza.ViewModels;

/// <summary>
/// An element pack's page loads the pack like any other product page.
/// </summary>
public partial class ElementPackDetailViewModel(ILogger<ElementPackDetailViewModel> logger, ICosmosV2Api cosmosApi, SettingsService settingsService,
                                                DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager)
    : ProductDetailViewModel(logger, cosmosApi, settingsService, dispatcherService, zalraVexStateManager)
{
}
