/*
 * Lists the reasons a user state change is reported. The three aliases at the end share
 * UserLoggedIn's value, so they compare equal to it.
 */
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.MvvmMessages
{
    public enum UserStateChangedReason
    {
        UserLoggedIn,
        UserLoggedOut,
        LoginFailed,
        LoginStateChanged,
        ProfileUpdated,
        WalletUpdated,
        CurrencyChanged,
        RegionUpdated,

        // Names other versions of the app use for a sign-in.
        SignedIn = UserLoggedIn,
        /// <summary>
        /// These aliases share a value, so ToString on that value may return any one of the four
        /// names.
        /// </summary>
        StateInitialized = UserLoggedIn,
        StateReceived = UserLoggedIn,
    }
}
