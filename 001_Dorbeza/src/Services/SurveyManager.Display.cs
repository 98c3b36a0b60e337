using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Services;

public partial class SurveyManager
{
    /// <summary>
    /// Shows the survey in a window of its own when every condition holds and it was never viewed.
    /// </summary>
    public bool ShouldShowAudacitySurvey()
    {
        lock (_conditionsLock)
        {
            if (_conditions.Count != Enum.GetValues<AudacitySurveyCondition>().Length
                || LocalSettings.GetValue(false, "AUDACITY_SURVEY_VIEWED"))
            {
                return false;
            }
        }

        _logger.LogInformation("Showing the partner survey");
        var userId = _serviceProvider.GetRequiredService<AccountManager>().User?.Id ?? string.Empty;
        return _serviceProvider.GetRequiredService<NavigationService>().DisplayModal<SurveyModalViewModel, SurveyModalViewModel.SurveyModalArgs>(
            SurveyModalViewModel.SurveyModalArgs.AudacityWithUserId(userId),
            ModalDisplayHint.Window);
    }
}
