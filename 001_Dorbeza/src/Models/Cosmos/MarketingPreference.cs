namespace Dorbeza.Models.Cosmos;

/// <summary>
/// MarketingPreference captures the state of a users marketing preferences.
/// </summary>
public enum MarketingPreference
{
    /// <summary>
    /// Unset is zero, so a missing preference stays distinct from opting out.
    /// </summary>
    Unset,
    OptedIn,
    OptedOut,
}
