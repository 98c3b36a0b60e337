using Microsoft.Extensions.Logging;

namespace Dorbeza.Services;

/// <summary>
/// Decides when the partner audio editor's feedback survey is shown: once ever, when the window is closed
/// after that editor was installed and nothing else was downloaded or purchased since the window was shown.
/// </summary>
public partial class SurveyManager
{
    public enum AudacitySurveyCondition
    {
        NoOtherDownloadsOrPurchases,
        AudacitySuccessfullyInstalled,
    }

    private readonly ILogger<SurveyManager> _logger;
    private readonly IServiceProvider _serviceProvider;
    private readonly HashSet<AudacitySurveyCondition> _conditions = [AudacitySurveyCondition.NoOtherDownloadsOrPurchases];
    private readonly Lock _conditionsLock = new();

    /// <summary>
    /// The account and navigation are resolved when the survey is shown, because the account
    /// manager itself depends on this service through the state manager.
    /// </summary>
    public SurveyManager(ILogger<SurveyManager> logger, IServiceProvider serviceProvider)
    {
        _logger = logger;
        _serviceProvider = serviceProvider;
    }

    public void SetAudacitySurveyCondition(AudacitySurveyCondition condition)
    {
        lock (_conditionsLock)
        {
            _conditions.Add(condition);
        }
    }

    public void ClearAudacitySurveyCondition(AudacitySurveyCondition condition)
    {
        lock (_conditionsLock)
        {
            _conditions.Remove(condition);
        }
    }

    public void ResetAudacitySurveyConditions()
    {
        lock (_conditionsLock)
        {
            _conditions.Clear();
            _conditions.Add(AudacitySurveyCondition.NoOtherDownloadsOrPurchases);
        }
    }
}
