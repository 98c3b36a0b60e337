/*
 * Keeps the signed-in user's session, profile, wallet, owned licenses and region support in memory
 * and in the local caches, and keeps them in step with the cosmos API and the ZalraVex auth core.
 * The constructor restores the last session from the auth core and the caches, then refreshes the
 * wallet, licenses, top-up tiers and profile in parallel. Auth core events (credential, error,
 * state) are marshalled onto the captured dispatcher and turned into messenger broadcasts.
 * Purchase and top-up calls place an order, poll its status, then refresh the affected state.
 * License reads and writes share `_userLicensesLock`, and every network refresh first checks
 * `IsLoggedIn`.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Sentry;
using StrawberryShake;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Services;

public sealed partial class AccountManager : IDisposable
{
    private readonly ILogger<AccountManager> _logger;
    private readonly DispatcherQueue _dispatcher;
    private readonly ICosmosV2Api _cosmos;
    private readonly SettingsService _settingsService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly SdkManager _sdkManager;

    /// <summary>
    /// Set to true after the first full sync completes. Once it is set, a credential update only
    /// replaces the access token and does not reload the user or refresh the data again. `OnLogout`
    /// clears it.
    /// </summary>
    private bool _firstTimeInit;

    /// <summary>
    /// Holds every license per product, as last loaded from the cache or the server. It is replaced
    /// as a whole under `_userLicensesLock` rather than edited in place, so a snapshot taken under
    /// the lock stays consistent.
    /// </summary>
    private Dictionary<CosmosID, CosmosCustomerLicense[]> _userLicenses;
    /// <summary>
    /// This lock is static, so every `AccountManager` instance shares it, even though each instance
    /// has its own `_userLicenses`.
    /// </summary>
    private static readonly object _userLicensesLock = new();

    /// <summary>
    /// Holds the region whose support result is cached in `_cachedResult`. It is null until the
    /// first lookup, so the initial `_cachedResult` value of true is never returned on its own.
    /// </summary>
    private CountryCode? _cachedCountryCode;
    /// <summary>
    /// True means the region is unsupported. The catch in `IsUnsupportedRegionAsync` resets it to
    /// false, so a failed lookup reports the region as supported.
    /// </summary>
    private bool _cachedResult = true;

    /// <summary>
    /// Our app's method of handling a logged in user.
    /// </summary>
    public ZalraVexAuth CoreAuth { get; private set; }

    /// <summary>
    /// The logged in user's information.
    /// Returns "null" if we have no logged-in user.
    /// </summary>
    public CosmosUser User { get; private set; }

    /// <summary>
    /// Replaced on each credential update from the auth core and cleared on logout. `IsLoggedIn`
    /// also requires it to be non-empty.
    /// </summary>
    public string AccessToken { get; private set; }

    /// <summary>
    /// If the user is logged in.
    /// </summary>
    public bool IsLoggedIn => User != null && !string.IsNullOrEmpty(AccessToken);

    /// <summary>
    /// Written by the startup restore, by `OnLogout` and by `Auth_StateChanged`, so it follows the
    /// auth core without a round trip to the server.
    /// </summary>
    public ZalraVex.Core.Auth.LoginState LoginState { get; private set; }

    /// <summary>
    /// The mutex used for waiting for updates to finish.
    /// </summary>
    private readonly AsyncMutex _updatedWalletBalanceMutex = new();
    /// <summary>
    /// The mutex used for waiting for owning updates to finish.
    /// </summary>
    private readonly AsyncMutex _updatedOwnedProductsMutex = new();

    /// <summary>
    /// Used as a try-lock gate. `AcquireFreeLicensesAsync` returns at once while another
    /// acquisition holds it, instead of queueing behind it.
    /// </summary>
    private readonly SemaphoreSlim _freeLicenseLock = new(1, 1);

    /// <summary>
    /// Serialises `IsUnsupportedRegionAsync`, so `_cachedCountryCode` and `_cachedResult` are
    /// always read and written as a pair.
    /// </summary>
    private readonly SemaphoreSlim _unsupportedRegionLock = new(1, 1);

    /// <summary>
    /// When the profile's marketing preference is `Unset` and the system country is in this list,
    /// `RefreshUserProfileAsync` sends an opt-in to the server.
    /// </summary>
    private static readonly CountryCode[] AutomatedMarketingOptInCountries = [
        CountryCode.Us,
        CountryCode.Jp,
        CountryCode.Cn,
        CountryCode.Kr,
        CountryCode.Br,
        CountryCode.In,
        CountryCode.Ru,
        CountryCode.Mx,
        CountryCode.Ar,
        CountryCode.Sg,
        CountryCode.Nz
    ];

    public enum AccountState
    {
        SignedOut,
        SignedIn,
        SigningIn
    }

    /// <summary>
    /// Runs the `created` callback before any request is sent, then subscribes to the auth core
    /// events. The session restore is started fire-and-forget, so the constructor returns before
    /// `User`, `AccessToken` or the licenses are filled in.
    /// </summary>
    public AccountManager(ILogger<AccountManager> logger, ICosmosV2Api cosmos, SettingsService settingsService, ZalraVexStateManager zalraVexStateManager, SdkManager sdkManager,
                          Action<AccountManager>? created = null)
    {
        _logger = logger;
        // Handed out before the restore below sends its first requests, so they are signed.
        created?.Invoke(this);
        // GetForCurrentThread returns null on a thread without a dispatcher; the auth callbacks
        // then run on the thread the core calls from.
        _dispatcher = System.OperatingSystem.IsWindows() ? DispatcherQueue.GetForCurrentThread() : null;
        // The auth core is created here and not injected. Its three events drive every later
        // change of login state.
        CoreAuth = new ZalraVexAuth(logger);
        CoreAuth.LoginError += Auth_LoginError;
        CoreAuth.CredentialUpdated += Auth_CredentialUpdated;
        CoreAuth.StateChanged += Auth_StateChanged;
        _cosmos = cosmos;
        _settingsService = settingsService;
        _zalraVexStateManager = zalraVexStateManager;
        _sdkManager = sdkManager;

        _userLicenses = [];

        // The id and name are read synchronously from the auth core before the async restore
        // starts. The restore then uses this snapshot even if the core changes meanwhile.
        var lastLoginId = CoreAuth.GetId();
        var lastLoginName = CoreAuth.GetName();
        AsyncUtil.RunAsyncVoid(async () =>
        {
            // Both the id and the name must be present to restore a session. If either is missing,
            // the cached user is deleted and the state becomes `SignedOut`.
            if (!string.IsNullOrEmpty(lastLoginId) && !string.IsNullOrEmpty(lastLoginName))
            {
                var data = await CosmosUser.LoadFromCacheAsync(CancellationToken.None);
                User = data;
                // A cached user is reused only when its `Id` matches the auth core's id. A cache
                // left by another account is replaced by a minimal user built from the core's id,
                // name and picture.
                if (User == null || !string.Equals(User.Id, lastLoginId))
                    User = new CosmosUser
                    {
                        Id = lastLoginId,
                        Name = lastLoginName,
                        ProfileImage = CoreAuth.GetPicture()
                    };
                else
                {
                    if (!string.IsNullOrEmpty(lastLoginName))
                        User.Name = lastLoginName;
                    if (!string.IsNullOrEmpty(CoreAuth.GetPicture()))
                        User.ProfileImage = CoreAuth.GetPicture();
                }
                // `IsLoggedIn` only becomes true here, once `User` is set and this token is
                // non-empty. Every refresh started below depends on that.
                AccessToken = CoreAuth.GetToken();

                if (!string.IsNullOrEmpty(AccessToken))
                {
                    // The cached licenses are loaded before any network call, so ownership is
                    // known offline. The result is swapped in under the shared lock.
                    var userLicenses = await CosmosCustomerLicense.LoadFromCacheAsync(CancellationToken.None);
                    lock(_userLicensesLock)
                        _userLicenses = userLicenses;

                    // Check if there is a license that has been updated, but we aren't aware of yet.
                    var mostAppropriate = _userLicenses
                        .Select(x => new KeyValuePair<CosmosID, CosmosCustomerLicense>(x.Key, CosmosCustomerLicense.GetMostAppropriate(x.Value)))
                        .ToDictionary();
                    // The ZalraVex state manager receives one license per product, chosen by
                    // `GetMostAppropriate`, so installed items reflect cached ownership straight
                    // away.
                    _zalraVexStateManager.SyncOwnedItemStatus(mostAppropriate);

                    // Let everyone know the cache has loaded. Sync has to wait slightly!
                    var updatedHashset = new HashSet<CosmosID>();
                    foreach (var id in _userLicenses.Keys)
                        updatedHashset.Add(id);
                    // Every cached product id is reported as added, with empty updated and removed
                    // sets, so listeners treat the cache load as a fresh set of owned products.
                    WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage(updatedHashset, new(), new()));

                    // Sync the latest data
                    await Task.WhenAll(
                        UpdateWalletBalanceAsync(CancellationToken.None),
                        UpdateOwnedProductsAsync(CancellationToken.None),
                        UpdateCachedTopUpAmountsAsync(CancellationToken.None),
                        RefreshUserProfileAsync(CancellationToken.None)
                    );

                    // This is only reached when the restore had a token. Without one,
                    // `_firstTimeInit` stays false, so the next credential update performs the
                    // full load.
                    _firstTimeInit = true;
                }

                // The state is `SignedIn` whenever an id and a name were stored, even if the token
                // was empty and no data was synced.
                LoginState = ZalraVex.Core.Auth.LoginState.SignedIn;
            }
            else
            {
                CosmosUser.DeleteCache();
                LoginState = ZalraVex.Core.Auth.LoginState.SignedOut;
            }
        }, _logger);
    }

    /// <summary>
    /// Start the login process from the website.
    /// </summary>
    public void StartLogin() => CoreAuth.StartLogin();

    public void CancelLogin() => CoreAuth.CancelLogin();

    /// <summary>
    /// Completes the login process from the website.
    /// </summary>
    /// <returns>If the login was accepted by a user currently logging in.</returns>
    public bool DorbezaIdCallbackForward(string data)
    {
        // Returns true only when the auth core reports `CoreResult.Success`. Any other result maps
        // to false.
        return CoreAuth.DorbezaIdCallbackForward(data) == ZalraVex.Core.CoreTypes.CoreResult.Success;
    }

    /// <summary>
    /// Log out the current logged in user.
    /// </summary>
    public void StartLogout()
    {
        // Local state is cleared only when the auth core accepts the logout.
        if (CoreAuth.StartLogout()) OnLogout();
    }

    /// <summary>
    /// Clears the session in a fixed order. The token and user go first, so `IsLoggedIn` turns
    /// false before the caches, licenses and owned-item status are wiped and the two messages are
    /// sent.
    /// </summary>
    private void OnLogout()
    {
        AccessToken = null;
        User = null;
        LoginState = ZalraVex.Core.Auth.LoginState.SignedOut;
        CosmosUser.DeleteCache();
        CosmosCustomerLicense.DeleteCache();
        HashSet<CosmosID> removedIds;
        // The license keys are copied before the dictionary is replaced, so the message can list
        // exactly the products that were owned. For example, owning A and B yields `removedIds`
        // {A, B}.
        lock (_userLicensesLock)
        {
            removedIds = [.. _userLicenses.Keys];
            _userLicenses = [];
        }
        // Reset so that the next sign-in runs the full user load and data sync again.
        _firstTimeInit = false;
        CurrencyHelper.ResetCachedCurrency();
        // An empty map tells the state manager that nothing is owned any more.
        _zalraVexStateManager.SyncOwnedItemStatus(new());
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage(new(), new(), removedIds));
        WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.UserLoggedOut));
    }

    /// <summary>
    /// Handles credential changes from the auth core on the dispatcher. An empty id means the user
    /// signed out and runs `OnLogout`. A non-empty id before the first sync performs the full load.
    /// After that, only the token is swapped.
    /// </summary>
    private void Auth_CredentialUpdated(string name, string id, string authToken)
    {
        AsyncUtil.RunAsyncVoid(async() =>
        {
            await _dispatcher.EnqueueAsync(async () =>
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // After the first full sync, a credential update is treated as a token
                    // refresh. `User`, the licenses and the wallet stay as they are.
                    if (_firstTimeInit)
                    {
                        AccessToken = authToken;
                        return;
                    }

                    var picture = CoreAuth.GetPicture();
                    // Same matching rule as the constructor: the cached user is kept only when its
                    // id equals the new id, and empty names or pictures don't overwrite cached
                    // ones.
                    User = await CosmosUser.LoadFromCacheAsync(CancellationToken.None);

                    if (User == null || !string.Equals(User.Id, id))
                        User = new CosmosUser
                        {
                            Id = id,
                            Name = name,
                            ProfileImage = picture
                        };
                    else
                    {
                        if (!string.IsNullOrEmpty(name))
                            User.Name = name;
                        if (!string.IsNullOrEmpty(picture))
                            User.ProfileImage = picture;
                    }
                    // The token is set before the login message and the syncs, because each
                    // refresh below returns early while `IsLoggedIn` is false.
                    AccessToken = authToken;
                    WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.UserLoggedIn));
                    await Task.WhenAll(
                        UpdateWalletBalanceAsync(CancellationToken.None),
                        UpdateOwnedProductsAsync(CancellationToken.None),
                        UpdateCachedTopUpAmountsAsync(CancellationToken.None),
                        RefreshUserProfileAsync(CancellationToken.None)
                    );
                    
                    // Set only after all four refreshes finish, so a credential update that
                    // arrives during the sync still runs the full path.
                    _firstTimeInit = true;
                }
                else
                {
                    OnLogout();
                }
            });
        }, _logger);
    }

    private void Auth_LoginError(string error)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            // The error text from the auth core is passed through unchanged in the `LoginFailed`
            // message.
            await _dispatcher.EnqueueAsync(() => WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.LoginFailed, error)));
        }, _logger);
    }

    private void Auth_StateChanged(ZalraVex.Core.Auth.LoginState state)
    {
        // `LoginState` is updated synchronously on the calling thread. Only the message is sent
        // through the dispatcher, so readers see the new state before the message arrives.
        LoginState = state;
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcher.EnqueueAsync(() => WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.LoginStateChanged)));
        }, _logger);
    }

    /// <summary>
    /// Update the wallet balance in between network/state.
    /// </summary>
    public async Task<ValueResult> UpdateWalletBalanceAsync
    (
        CancellationToken cancellationToken
    )
    {
        // Only one wallet refresh runs at a time. Concurrent callers queue on the mutex instead of
        // sending duplicate requests.
        using var _ = await _updatedWalletBalanceMutex.LockAsync();

        // A signed-out caller gets success, not failure, so callers running parallel refreshes
        // during logout don't report errors.
        if (!IsLoggedIn) return ValueResult.Success();
        try
        {
            _logger.LogDebug("Request to update wallet balance...");
            var response = await Task.Run(async () => await _cosmos.WalletBalance.ExecuteAsync(_settingsService.AppLanguage, L.SystemCountry, cancellationToken));
            // StrawberryShake's `EnsureNoErrors` throws when the response carries GraphQL errors,
            // which sends control to the catch below and produces a failure result.
            response.EnsureNoErrors();

            // A response without data counts as `Wallet.Empty`, so it can overwrite a non-empty
            // cached balance.
            var updatedWallet = response.Data != null
                ? new Wallet(response.Data.Customer_walletBalance)
                : Wallet.Empty;

            // The message is sent and the cache written only when the balance actually differs
            // from the current one.
            if (User.Wallet != updatedWallet)
            {
                User.Wallet = updatedWallet;
                _logger.LogDebug("Wallet was refreshed and updated. Sending state message...");
                WeakReferenceMessenger.Default
                    .Send(new UserStateChangedMessage(UserStateChangedReason.WalletUpdated));
                await User.SaveToCacheAsync(CancellationToken.None);
            }
            else
            {
                _logger.LogDebug("Wallet was not updated.");
            }

            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to refresh wallet balance");
            return ValueResult.Failure("Unable to refresh wallet balance");
        }
    }

    /// <summary>
    /// Update the cached top up amounts.
    /// </summary>
    public async Task<ValueResult> UpdateCachedTopUpAmountsAsync
    (
        CancellationToken cancellationToken
    )
    {
        // Unlike the wallet and license refreshes, being signed out is a failure here, because the
        // caller needs the tiers to show prices.
        if (!IsLoggedIn) return ValueResult.Failure("No price tiers available. You must login first.");
        try
        {
            _logger.LogDebug("Request to update cached top-up amounts...");
            var response = await Task.Run(async () => await _cosmos.WalletPrices.ExecuteAsync(_settingsService.AppLanguage, L.SystemCountry, cancellationToken));
            response.EnsureNoErrors();

            if (response.Data != null)
            {
                // The tiers are cleared and rebuilt from the response, skipping items with a null
                // `Price`. A response with data but no items therefore leaves the dictionary
                // empty.
                User.WalletPriceTiers.Clear();
                foreach (var item in response.Data.WalletPrices_search.Items.Where(x => x.Price != null))
                {
                    User.WalletPriceTiers.Add(item.TierId, new Wallet(item.Price!));
                }
                await User.SaveToCacheAsync(CancellationToken.None);
            }
            else if (User.WalletPriceTiers.Count == 0)
            {
                // User has no prices to show at all
                _logger.LogError("No price tier information returned from server, there is no price information cached!");
                return ValueResult.Failure("No price tiers returned from server.");
            }

            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to refresh cached top-up amounts");
            // A network error is reported as success when cached tiers exist, so the UI can keep
            // showing the older prices.
            if (User.WalletPriceTiers.Count == 0)
            {
                return ValueResult.Failure(ex.Message);
            }
            _logger.LogInformation("Failed to fetch top-up amounts, but we have some cached.");
            return ValueResult.Success();
        }
    }

    /// <summary>
    /// Update the cache for owned licenses.
    /// </summary>
    public async Task<ValueResult> UpdateOwnedProductsAsync
    (
        CancellationToken cancellationToken
    )
    {
        // Serialises license refreshes. The free-license path calls this method again after
        // purchasing, and only takes the mutex once the earlier run has released it.
        using var _ = await _updatedOwnedProductsMutex.LockAsync();

        if (!IsLoggedIn)
            return ValueResult.Success();

        try
        {
            _logger.LogInformation("Request to update customer licenses...");
            var response = await Task.Run(async () => await _cosmos.CustomerLicenses.ExecuteAsync(cancellationToken));
            response.EnsureNoErrors();

            // Groups the flat license list by product. For example, two licenses for product P and
            // one for Q give {P: [l1, l2], Q: [l3]}. Missing data gives an empty map.
            var _newIds = (response.Data?.Customer_licenses ?? [])
                .GroupBy(x => new CosmosID(x.ProductType, x.ProductId))
                .Select(x => new KeyValuePair<CosmosID, CosmosCustomerLicense[]>(x.Key, x.Select(c => new CosmosCustomerLicense(c)).ToArray()))
                .ToDictionary();
            HashSet<CosmosID> addedIds, updatedIds, removedIds;
            lock (_userLicensesLock)
            {
                // For example, with old keys {A, B} and new keys {B, C}: C is added, A is removed,
                // and only B is compared license by license.
                addedIds = _newIds.Keys.Except(_userLicenses.Keys).ToHashSet();
                removedIds = _userLicenses.Keys.Except(_newIds.Keys).ToHashSet();

                var possibleUpdates = _userLicenses.Keys.Intersect(_newIds.Keys).ToHashSet();
                updatedIds = [];
                foreach (var key in possibleUpdates)
                {
                    // Both arrays are sorted by `Id`, so licenses are compared in pairs by
                    // position regardless of the order the server returns them in.
                    var oldLicenses = _userLicenses[key].OrderBy(x => x.Id).ToArray();
                    var newLicenses = _newIds[key].OrderBy(x => x.Id).ToArray();

                    // A different count of licenses marks the product as updated without any
                    // pairwise check.
                    if (oldLicenses.Length != newLicenses.Length)
                    {
                        updatedIds.Add(key);
                        continue;
                    }
                    // `changed` stays true while every pair matches and is set to false at the
                    // first difference. A false value is therefore what puts the key into
                    // `updatedIds`.
                    var changed = true;
                    for (var i = 0; i < oldLicenses.Length; i++)
                    {
                        var param1 = oldLicenses[i];
                        var param2 = newLicenses[i];

                        // A pair differs if the type's `!=` operator reports a difference, or if
                        // the `IsActive` flags differ.
                        if (param1 != param2)
                        {
                            changed = false;
                            break;
                        }

                        if (param1.IsActive != param2.IsActive)
                        {
                            changed = false;
                            break;
                        }
                    }
                    if (!changed)
                    {
                        updatedIds.Add(key);
                        continue;
                    }
                }

                // The stored map, the state manager and the listeners are only touched when at
                // least one product was added, removed or updated.
                if (removedIds.Count > 0 || addedIds.Count > 0 || updatedIds.Count > 0)
                {
                    _logger.LogInformation("Customer licenses have changed. Added {AddedCount} product/s, updated {UpdatedCount} product/s, and removed {RemovedCount} product/s.",
                        addedIds.Count, updatedIds.Count, removedIds.Count);

                    _userLicenses = _newIds ?? [];

                    var mostAppropriate = _userLicenses.Select(x => new KeyValuePair<CosmosID, CosmosCustomerLicense>(x.Key, CosmosCustomerLicense.GetMostAppropriate(x.Value))).ToDictionary();
                    _zalraVexStateManager.SyncOwnedItemStatus(mostAppropriate);
                    WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage(addedIds, updatedIds, removedIds));
                }
                else
                {
                    _logger.LogInformation("Customer licenses have not changed.");
                }
            }
            // The cache is rewritten after every successful fetch, even when nothing changed. This
            // happens outside the lock and reads whichever map is current.
            await CosmosCustomerLicense.SaveToCacheAsync(_userLicenses, cancellationToken);

            // Element-type products are left out, so only the other installed product types are
            // checked for a matching license.
            var installedButNotOwned = _zalraVexStateManager.GetInstalledItems(true, false)
                .Where(x => x.Type != ProductType.Element)
                .ToHashSet();

            // This includes every product the response lists, whether or not it has an active
            // license. Installed products that have any license are therefore not treated as
            // missing.
            var installedAndActiveLicense = (_newIds ?? [])
                .Select(x => x.Key)
                .ToHashSet();

            installedButNotOwned.ExceptWith(installedAndActiveLicense);

            if (installedButNotOwned.Count > 0)
            {
                _logger.LogWarning("Found {Count} product/s that are installed on this system, but the user has not acquired them. {Products}", installedButNotOwned.Count, string.Join(", ", installedButNotOwned));
                // Started fire-and-forget, so this refresh returns without waiting for the free
                // licenses. `AcquireFreeLicensesAsync` refreshes the licenses again itself if it
                // acquired any.
                Task.Run(async () =>
                {
                    await AcquireFreeLicensesAsync([.. installedButNotOwned]);
                }, CancellationToken.None);
            }
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            // The toast appears only when no licenses are known at all and the failure was not a
            // cancellation, so a failed refresh with cached licenses stays silent.
            if (_userLicenses.Count == 0 && !cancellationToken.IsCancellationRequested)
            {
                WeakReferenceMessenger.Default.Send(new InformationToastMessage("Some of your products may not appear as purchased within ZalraVex. Please make sure you are connected to the internet and restart ZalraVex.", "Unable to load user licenses!", InfoBarSeverity.Warning));
            }
            _logger.LogError(ex, "Unable to refresh owned products");
            return ValueResult.Failure("Unable to refresh owned products");
        }
    }

    /// <summary>
    /// Check if we have a license for the given product ID.
    /// </summary>
    public bool HasProductLicense(CosmosID id)
    {
        // Ownership is decided by the single license that `GetMostAppropriate` picks, not by
        // whether any of the product's licenses is active.
        if (!IsLoggedIn) return false;
        lock (_userLicensesLock)
        {
            if (_userLicenses.TryGetValue(id, out var licenses))
            {
                var mostAppropriate = CosmosCustomerLicense.GetMostAppropriate(licenses);
                return mostAppropriate.IsActive;
            }
            return false;
        }
    }

    /// <summary>
    /// Read the user's owned licenses on a given product.
    /// </summary>
    public CosmosCustomerLicense? GetProductLicense(CosmosID id)
    {
        if (!IsLoggedIn) return null;
        lock (_userLicensesLock)
        {
            // Returns null both when signed out and when the product has no license entry.
            return _userLicenses.TryGetValue(id, out var licenseIds) 
                ? CosmosCustomerLicense.GetMostAppropriate(licenseIds) 
                : null;
        }
    }

    /// <summary>
    /// Get all of the user's licenses for their owned products.
    /// </summary>
    public ImmutableDictionary<CosmosID, CosmosCustomerLicense[]> GetAllProductLicenses()
    {
        // Returns an empty dictionary when signed out, even if licenses are still held in memory.
        if (!IsLoggedIn) return new Dictionary<CosmosID, CosmosCustomerLicense[]>().ToImmutableDictionary();
        lock (_userLicensesLock)
        {
            // Copies the map into an immutable dictionary under the lock, so callers keep a
            // snapshot that later refreshes don't change.
            return _userLicenses.ToImmutableDictionary();
        }
    }

    /// <summary>
    /// Unlike `HasProductLicense`, a product counts here when any of its licenses is active.
    /// </summary>
    public IEnumerable<CosmosID> GetLicensedProductIds()
    {
        if (!IsLoggedIn) return [];
        lock (_userLicensesLock)
        {
            return _userLicenses
                .Where(x => x.Value.Any(c => c.IsActive))
                .Select(x => x.Key);
        }
    }

    /// <summary>
    /// Check if the user has a default payment method.
    /// </summary>
    public async Task<ValueResult<bool>> HasDefaultPaymentMethodAsync
    (
        CancellationToken cancellationToken
    )
    {
        // When signed out, the plain `false` is returned the same way as the success path below,
        // not as a failure.
        if (!IsLoggedIn) return false;

        try
        {
            _logger.LogDebug("Checking if user has default payment method...");
            var response = await Task.Run(async () => await _cosmos.PaymentMethods.ExecuteAsync(cancellationToken));
            response.EnsureNoErrors();

            // True when at least one payment method is flagged as the default. A missing list
            // counts as none.
            return (response.Data?.Customer_paymentMethods ?? []).Any(x => x.IsDefault);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to check default payment method");
            return ValueResult<bool>.Failure(ex.ToErrorInfo().Message);
        }
    }

    /// <summary>
    /// Purchase an element within cosmos.
    /// </summary>
    public async Task PurchaseElementsAsync
    (
        List<string> cosmosIds,
        Guid idempotencyHash,
        CancellationToken cancellationToken
    )
    {
        _logger.LogInformation("Attempting to acquire element license for ({Ids}), Idempotency Hash: {Hash} ...", string.Join('|', cosmosIds), idempotencyHash);
        // Returns without an error when signed out, so the caller can only tell from the log that
        // nothing was bought.
        if (!IsLoggedIn)
        {
            _logger.LogWarning("Unable to acquire license: User not logged in");
            return;
        }

        // There is no catch, so purchase errors reach the caller. The `finally` block still
        // refreshes the licenses and the wallet, even when the purchase failed.
        try
        {
            var result = await Task.Run(async () => await _cosmos.PurchaseElements.ExecuteAsync(cosmosIds, idempotencyHash.ToString(), OperatingSystem.Win, cancellationToken));
            result.EnsureNoErrors();
        }
        finally
        {
            await Task.WhenAll(
                UpdateOwnedProductsAsync(cancellationToken),
                UpdateWalletBalanceAsync(cancellationToken)
            );
        }
    }

    /// <summary>
    /// Purchase a license within cosmos.
    /// </summary>
    public async Task<ValueResult> PurchaseLicenseAsync
    (
        CosmosID cosmosId,
        string licenseId,
        LicenseType licenseType,
        bool isTrial,
        PaymentMethod paymentMethod,
        Guid idempotencyHash,
        bool waitForLicenseAcquire = false,
        Action<Uri> redirectUriFunc = null,
        bool applyWalletBalance = false,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation("Attempting to acquire license for {PId}, L_ID: {LId}, l_Type: {Type}, Is Trial: {Trial}, Payment Method: {PaymentMethod}, Idempotency Hash: {Hash}, Apply Wallet Balance: {ApplyWalletBalance} ...", cosmosId, licenseId, licenseType, isTrial, paymentMethod, idempotencyHash, applyWalletBalance);
        if (!IsLoggedIn)
        {
            _logger.LogWarning("Unable to acquire license: User not logged in");
            return ValueResult.Failure("You must login first");
        }
        if (string.IsNullOrEmpty(licenseId))
        {
            _logger.LogWarning("Unable to acquire license: No license provided");
            return ValueResult.Failure("No license provided");
        }
        // A trial never uses the wallet balance. Forcing it off also skips the wallet refresh
        // after the order.
        if (isTrial) applyWalletBalance = false; // Cannot pay for items when they are still a trial!
        try
        {
            // The checkout is sent with the system country, the idempotency key as a string and
            // the Windows OS value.
            var result = await Task.Run(async () => await _cosmos.PurchaseLicense.ExecuteAsync(new CheckoutLicenseInput
            {
                LicenseId = licenseId,
                LicenseType = licenseType,
                ProductType = cosmosId.Type
            }, isTrial, L.SystemCountry, paymentMethod, idempotencyHash.ToString(), applyWalletBalance, OperatingSystem.Win, cancellationToken));
            result.EnsureNoErrors();

            // Without waiting, success only means the order was accepted. The license may not be
            // granted yet.
            if (waitForLicenseAcquire)
            {
                if (result.Data == null)
                    return ValueResult.Failure("No data returned from cosmos");

                // If the order needs an external step, the caller receives the redirect before
                // polling starts, so the user can complete it while this method waits.
                if (!string.IsNullOrEmpty(result.Data.Store_orderLicense.RedirectUrl))
                    redirectUriFunc?.Invoke(new Uri(result.Data.Store_orderLicense.RedirectUrl));

                // Polling stops after 30 minutes or when the caller cancels, whichever comes
                // first.
                var linkedToken = CancellationTokenSource
                    .CreateLinkedTokenSource(new CancellationTokenSource(TimeSpan.FromMinutes(30))
                        .Token, cancellationToken);

                var afterOrderResult = await WaitForOrderStatusAsync(result.Data.Store_orderLicense.OrderId, linkedToken.Token);
                if (afterOrderResult.IsSuccess)
                {
                    // The wallet is refreshed only when the balance was applied, because only then
                    // can it have changed.
                    if (applyWalletBalance == true)
                        await UpdateWalletBalanceAsync(default);

                    return ValueResult.Success();
                }
                return afterOrderResult;
            }

            if (applyWalletBalance == true)
                await UpdateWalletBalanceAsync(default);

            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to acquire license: {Message}", ex.ToErrorInfo().Message);
            return ValueResult.Failure(ex.ToErrorInfo().Message);
        }
    }

    /// <summary>
    /// Places a wallet top-up order for a price tier, hands any redirect to the caller, then polls
    /// the order. The balance is refreshed only when the order completes or becomes a trial.
    /// </summary>
    public async Task<ValueResult> AddToWalletAsync
    (
        string tierId,
        PaymentMethod paymentMethod,
        Guid idempotencyHash,
        Action<Uri> redirectUriFunc,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation("Attempting to add to wallet, Id: {Id}, Payment Method: {PaymentMethod}, Idempotency Hash: {Hash} ...", tierId, paymentMethod, idempotencyHash);
        if (!IsLoggedIn)
        {
            _logger.LogWarning("Unable to add to wallet: User not logged in");
            return ValueResult.Failure("You must login first");
        }
        if (string.IsNullOrEmpty(tierId))
        {
            _logger.LogWarning("Unable to add to wallet: No tier provided");
            return ValueResult.Failure("No topup tier provided");
        }
        try
        {
            var result = await Task.Run(async() => await _cosmos.AddToWallet.ExecuteAsync(tierId,
                L.SystemCountry, paymentMethod, idempotencyHash.ToString(), OperatingSystem.Win, cancellationToken));
            result.EnsureNoErrors();
            if (result.Data == null)
                return ValueResult.Failure("No data returned from cosmos");

            // If the order needs an external step, the caller receives the redirect before polling
            // starts, so the user can complete it while this method waits.
            if (!string.IsNullOrEmpty(result.Data.Store_orderWalletTopUp.RedirectUrl))
                redirectUriFunc?.Invoke(new Uri(result.Data.Store_orderWalletTopUp.RedirectUrl));

            // The same 30-minute limit applies as for license purchases, linked with the caller's
            // token.
            var linkedToken = CancellationTokenSource
                .CreateLinkedTokenSource(new CancellationTokenSource(TimeSpan.FromMinutes(30))
                    .Token, cancellationToken);

            var afterOrderResult = await WaitForOrderStatusAsync(result.Data.Store_orderWalletTopUp.OrderId, linkedToken.Token);
            if (afterOrderResult.IsSuccess)
            {
                await UpdateWalletBalanceAsync(cancellationToken);
                return ValueResult.Success();
            }

            return afterOrderResult;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to add to wallet: {Message}", ex.ToErrorInfo().Message);
            return ValueResult.Failure(ex.ToErrorInfo().Message);
        }
    }

    /// <summary>
    /// Repeatedly check if an order is finished loading yet. 
    /// </summary>
    private async Task<ValueResult> WaitForOrderStatusAsync(string orderId, CancellationToken cancellationToken)
    {
        // Polls the order every 2.5 seconds until it is completed, a trial or failed, or until the
        // token cancels. With the 30-minute limit, that is at most about 720 polls.
        while (!cancellationToken.IsCancellationRequested)
        {
            try
            {
                var response = await _cosmos.OrderStatus.ExecuteAsync(orderId, cancellationToken);
                response.EnsureNoErrors();
                if (response.Data?.Store_getOrder == null)
                    continue;

                // `Trial` counts as finished in the same way as `Completed`.
                if (response.Data!.Store_getOrder.Status is OrderStatus.Completed or OrderStatus.Trial)
                {
                    return ValueResult.Success();
                }
                if (response.Data!.Store_getOrder.Status is OrderStatus.Failed)
                {
                    return ValueResult.Failure("Order Status Failed");
                }

                // When the token cancels during this delay, the delay throws and the catch below
                // returns the exception's message instead of the timeout text.
                await Task.Delay(TimeSpan.FromSeconds(2.5), cancellationToken);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to add to wallet: An error occurred while waiting!");
                return ValueResult.Failure(ex.ToErrorInfo().Message);
            }
        }
        // Reached only when cancellation is observed at the loop check, between polls.
        return ValueResult.Failure("Timed out while waiting for order response.");
    }

    /// <summary>
    /// Get extra information from cosmos for the user.
    /// </summary>
    public async Task RefreshUserProfileAsync
    (
        CancellationToken cancellationToken = default
    )
    {
        if (!IsLoggedIn) return;
        try
        {
            var response = await Task.Run(async () => await _cosmos.CustomerProfile.ExecuteAsync(cancellationToken));
            response.EnsureNoErrors();

            // `changed` is set by each `SetAndCheckIfChanged` call whenever a field's new value
            // differs from its old one.
            if (User != null)
            {
                var changed = false;
                // Set the modified value
                User.IsReviewer = SetAndCheckIfChanged(User.IsReviewer, response.Data?.Customer_profile?.CosmosPlatformRoles.IsReviewer ?? default);
                // The full name is built as first + " " + last. When both names are missing, the
                // result is " ", not an empty string.
                User.FullName = SetAndCheckIfChanged(User.FullName, response.Data?.Customer_profile?.FirstName + " " + response.Data?.Customer_profile?.LastName);
                User.Email = SetAndCheckIfChanged(User.Email, response.Data?.Customer_profile?.Email ?? string.Empty);
                User.Nickname = SetAndCheckIfChanged(User.Nickname, response.Data?.Customer_profile?.Nickname ?? string.Empty);
                User.StoreCountry = SetAndCheckIfChanged(User.StoreCountry, response.Data?.Customer_storeSettings?.Country);
                User.IsSharingProfileWithPartners = SetAndCheckIfChanged(User.IsSharingProfileWithPartners, response.Data?.Customer_preferences?.IsSharingProfileWithPartners ?? default);
                // Maps the nullable opt-in flag: true gives `OptedIn`, false gives `OptedOut`, and
                // null or missing preferences give `Unset`.
                User.MarketingPreference = SetAndCheckIfChanged(User.MarketingPreference, response.Data?.Customer_preferences?.IsMarketingOptedIn.HasValue == true ? response.Data.Customer_preferences.IsMarketingOptedIn.Value ? MarketingPreference.OptedIn : MarketingPreference.OptedOut : MarketingPreference.Unset);

                // Do we need to opt you in?
                if (User.MarketingPreference == MarketingPreference.Unset && AutomatedMarketingOptInCountries.Contains(L.SystemCountry))
                {
                    await UpdateMarketingPreferenceAsync(MarketingPreference.OptedIn, CancellationToken.None);
                }

                // The message is sent and the user saved only when a profile field changed. The
                // opt-in above saves the user on its own path.
                if (changed)
                {
                    WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.ProfileUpdated));
                    await User.SaveToCacheAsync(CancellationToken.None);
                }

                // Update SDK
                var sdkPersonalDataResult = _sdkManager.SetPersonalDataSharing(User.IsSharingProfileWithPartners);
                if (sdkPersonalDataResult.IsFailure)
                {
                    _logger.LogWarning("Error while setting sdk personal data info share property, probably a race condition! : {Message}", sdkPersonalDataResult.Error);
                }

                // Returns the input value and sets a bool if they changed.
                T SetAndCheckIfChanged<T>(T currentValue, T newValue)
                {
                    if (!Equals(currentValue, newValue)) changed = true;
                    return newValue;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to refresh user profile");
        }
    }

    /// <summary>
    /// Update the user's marketing preference within cosmos.
    /// </summary>
    public async Task<ValueResult> UpdateMarketingPreferenceAsync
    (
        MarketingPreference to,
        CancellationToken cancellationToken = default
    )
    {
        if (!IsLoggedIn) return ValueResult.Failure("Not logged in");

        try
        {
            // The preference is converted to a bool. The local user is only updated after the
            // server accepted the change.
            var response = await _cosmos.UpdateMarketingPreference.ExecuteAsync(to.IsMarketingOptedIn(), cancellationToken);
            response.EnsureNoErrors();
            if (User != null)
            {
                User.MarketingPreference = to;
                await User.SaveToCacheAsync(CancellationToken.None);
            }
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to update marketing preference");
            return ValueResult.Failure(ex.ToErrorInfo().Message);
        }
    }

    /// <summary>
    /// Update the sharing with partners preference within cosmos.
    /// </summary>
    public async Task<ValueResult> UpdateSharingWithPartnersPreferenceAsync
    (
        bool to,
        CancellationToken cancellationToken = default
    )
    {
        if (!IsLoggedIn) return ValueResult.Failure("Not logged in");

        try
        {
            var response = await _cosmos.UpdateSharingWithPartnersPreference.ExecuteAsync(to, cancellationToken);
            response.EnsureNoErrors();
            if (User != null)
            {
                User.IsSharingProfileWithPartners = to;
                // The SDK result is not checked here, unlike in `RefreshUserProfileAsync`.
                _sdkManager.SetPersonalDataSharing(to);
                await User.SaveToCacheAsync(CancellationToken.None);
            }
            return ValueResult.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to update sharing profile with partners preference");
            return ValueResult.Failure(ex.ToErrorInfo().Message);
        }
    }

    /// <summary>
    /// Acquire all of the missing free licenses on the system.
    /// </summary>
    private async Task AcquireFreeLicensesAsync(IReadOnlyCollection<CosmosID> ids)
    {
        if (!IsLoggedIn) return;
        // A cheap early return while another acquisition holds the semaphore, so parallel license
        // refreshes don't start duplicate free purchases.
        if (_freeLicenseLock.CurrentCount == 0) return;

        SentrySdk.AddBreadcrumb("Acquiring free licenses from system after login...");

        var changed = false;
        try
        {
            await _freeLicenseLock.WaitAsync();
            // Asks the store about all the installed but unowned products in one query.
            var response = await _cosmos.ProductQuery.ExecuteAsync([.. ids.Select(x => x.ToProductRefInput())], _settingsService.AppLanguage, L.SystemCountry, OperatingSystem.Win, CancellationToken.None);
            response.EnsureNoErrors();

            // Convert them to ProductStub because they contain more helpful information (Types) than IProductQuery_Products_Items 
            var stubs = (response.Data?.Products.Items ?? [])
                .Select(x => ProductStub.FromCosmosStub(x, string.Empty))
                .Where(p => p is not null);

            foreach (var item in stubs)
            {
                CosmosLicense license;
                // Only products that offer a free license are claimed. Others are skipped without
                // logging.
                if ((license = item.License.TryGetFreeLicense()) != null)
                {
                    // Each claim is a free purchase with `PaymentMethod.Other` and a fresh
                    // idempotency key, without waiting for the order to finish.
                    var result = await PurchaseLicenseAsync(item.Id, license.Id, license.Type, false, PaymentMethod.Other, Guid.NewGuid());
                    if (result.IsSuccess)
                    {
                        changed = true;
                    }
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unable to acquire free items!");
        }
        finally
        {
            _freeLicenseLock.Release();
        }

        // The licenses are refreshed once after the loop, and only if at least one claim
        // succeeded.
        if (changed) await UpdateOwnedProductsAsync(CancellationToken.None);
    }

    /// <summary>
    /// Check if the user's current region is supported or not.
    /// </summary>
    public async Task<bool> IsUnsupportedRegionAsync()
    {
        try
        {
            await _unsupportedRegionLock.WaitAsync();
            // Starts from the system country. A signed-in user's store country overrides it.
            var region = L.SystemCountry;

            if (IsLoggedIn)
            {
                // Signed in user region
                if (User?.StoreCountry is null)
                    await RefreshUserProfileAsync(CancellationToken.None);
                if (User?.StoreCountry is not null)
                    region = User.StoreCountry.Value;
            }

            // Next up, check the cached result
            if (_cachedCountryCode == region)
            {
                _logger.LogDebug("[Region Support Helper] Returning cached result of 'Unsupported={}' for country {}.", _cachedResult, _cachedCountryCode);
                return _cachedResult;
            }

            _logger.LogInformation("[Region Support Helper] Busting potential cache. Cached: {}, Calculated: {}.", _cachedCountryCode, region);

            // The region is recorded before the request is sent. The catch clears it on failure,
            // so the next call tries again.
            _cachedCountryCode = region;
            var response = await _cosmos.StoreCountrySupported.ExecuteAsync(region);
            response.EnsureNoErrors();
            // The server answers whether the country is supported, and the cache stores the
            // inverse. Missing data counts as unsupported.
            _cachedResult = !(response.Data?.Store_isCountrySupported ?? false);
            _logger.LogInformation("[Region Support Helper] Caching result 'Unsupported={Result}' for region {Region}.", _cachedResult, _cachedCountryCode);

            // The message is sent only when a new region was looked up, not when the cached result
            // is returned.
            WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.RegionUpdated));
            return _cachedResult;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to determine if country is supported or not!");
            // After a failure, the region counts as supported and nothing is cached, so the next
            // call queries the server again.
            _cachedCountryCode = null;
            _cachedResult = false;
            return _cachedResult;
        }
        finally
        {
            _unsupportedRegionLock.Release();
        }
    }

    public void Dispose()
    {
        // Only the auth core is disposed. The semaphores and mutexes are left as they are.
        CoreAuth.Dispose();
    }
}
