/*
 * Maps a marketing preference to a nullable opt-in flag, giving null for any value other than
 * opted in or out.
 */
namespace Dorbeza.Models.Cosmos;

public static class MarketingPreferenceExtensions
{
    public static bool? IsMarketingOptedIn(this MarketingPreference preference)
    {
        return preference switch
        {
            MarketingPreference.OptedIn => true,
            MarketingPreference.OptedOut => false,
            _ => null
        };
    }
}
