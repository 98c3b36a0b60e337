using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.MvvmMessages;

namespace Dorbeza.Helpers;

/// <summary>
/// Remembers the currency of the last prices seen, so views can tell that their prices are stale.
/// </summary>
public static class CurrencyHelper
{
    private static readonly object _lock = new();
    private static CurrencyCode? _cachedCurrency;

    public static CurrencyCode? GetCurrentCachedCurrency()
    {
        lock (_lock)
            return _cachedCurrency;
    }

    public static void ResetCachedCurrency()
    {
        lock (_lock)
            _cachedCurrency = null;
    }

    /// <summary>
    /// The first currency seen is only stored; a different one later sends CurrencyChanged.
    /// </summary>
    public static void TrackCurrencyChange(CurrencyCode currency)
    {
        CurrencyCode? previous;
        lock (_lock)
        {
            previous = _cachedCurrency;
            _cachedCurrency = currency;
        }

        if (previous is not null && previous != currency)
            WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.CurrencyChanged));
    }
}
