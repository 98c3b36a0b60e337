/*
 * Keeps the signed-in user's profile in one JSON file under the app data folder and reads it back.
 * Saving writes the whole object under a per-instance async lock and replaces the file. Loading
 * reads that same file and returns null on any failure, and deleting removes it. All three swallow
 * exceptions, so callers get no error signal.
 */
namespace Dorbeza.Models;

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.CosmosV2;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;

/// <summary>
/// Logged in user, as serviced by Cosmos.
/// </summary>
public class CosmosUser {
    /// <summary>
    /// Computed again on each access, and shared by save, load and delete, so all three touch the
    /// same file.
    /// </summary>
    static string CachePath => Path.Combine(Constants.AppDataPath, ".profilecache");

    /// <summary>
    /// Id for the given user.
    /// </summary>
    public string Id { get; set; }

    public string Name { get; set; }
    public string ProfileImage { get; set; }

    /// <summary>
    /// Derived from Name, so it is left out of the JSON.
    /// </summary>
    [JsonIgnore]
    public string Greeting => L.Localized("Hi, %@!", Name);

    public Wallet Wallet { get; set; } = Wallet.Empty;
    public Dictionary<string, Wallet> WalletPriceTiers { get; set; } = [];

    public string FullName { get; set; }
    public string Nickname { get; set; }

    public bool IsReviewer { get; set; }
    public string Email { get; set; }

    public CountryCode? StoreCountry { get; set; }
    public MarketingPreference? MarketingPreference { get; set; }
    public bool IsSharingProfileWithPartners { get; set; }

    [JsonConstructor]
    public CosmosUser() {
    }

    /// <summary>
    /// Each instance has its own lock, so two different CosmosUser objects are not kept from
    /// writing the file at once.
    /// </summary>
    readonly AsyncMutex _saveMutex = new ();

    public async Task SaveToCacheAsync(CancellationToken cancellationToken) {
        using (await _saveMutex.LockAsync()) {
            try {
                Directory.CreateDirectory(Constants.AppDataPath);
                // FileMode.Create truncates any existing file. FileShare.ReadWrite lets
                // LoadFromCacheAsync open the file while a save is under way.
                using var fileStream = new FileStream(CachePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                await System.Text.Json.JsonSerializer.SerializeAsync(fileStream, this, CosmosUserGenerationContext.Default.CosmosUser, cancellationToken);
            } catch (Exception) {
            }
        }
    }

    public static void DeleteCache() {
        try {
            if (File.Exists(CachePath)) {
                File.Delete(CachePath);
            }
        } catch (Exception) {
        }
    }

    public static async Task<CosmosUser?> LoadFromCacheAsync(CancellationToken cancellationToken) {
        try {
            // A missing file throws here, and the catch turns that into null.
            using var fileStream = new FileStream(CachePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return await System.Text.Json.JsonSerializer.DeserializeAsync(fileStream, CosmosUserGenerationContext.Default.CosmosUser, cancellationToken);
        } catch (Exception) {
            return null;
        }
    }
}
