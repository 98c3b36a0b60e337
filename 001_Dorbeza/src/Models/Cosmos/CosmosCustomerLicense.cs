/*
 * Holds one customer license as an immutable value, built from an
 * ICustomerLicenses_Customer_licenses object, from explicit values, or by the serializer.
 * Activity, trial progress and remaining time are worked out from the status, type flags and UTC
 * dates each time they are read. Static members write a dictionary of license arrays keyed by
 * CosmosID to a MessagePack file under the app data path, read it back, or delete it. Saves are
 * serialized by a shared mutex. Every cache operation swallows exceptions, so a failure gives an
 * empty dictionary or does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.CosmosV2;
using Dorbeza.Helpers;
using Nerdbank.MessagePack;
using PolyType;

namespace Dorbeza.Models.Cosmos;

[GenerateShape]
public readonly partial record struct CosmosCustomerLicense
{
    /// <summary>
    /// Static, so one lock covers every save in the process; LoadFromCacheAsync and DeleteCache do
    /// not take it.
    /// </summary>
    private static readonly AsyncMutex _saveMutex = new();
    
    private static string CachePath => Path.Combine(Constants.AppDataPath, ".licensecache_v2");

    [GenerateShapeFor<Dictionary<CosmosID, CosmosCustomerLicense[]>>]
    private partial class CosmosCustomerLicenseCollectionShape;
    
    /// <summary>
    /// These orders fix the sequence of the serialized fields, so changing them changes the layout
    /// of the cache file.
    /// </summary>
    [PropertyShape(Order = 0)]
    readonly CustomerLicenseStatus _internalStatus;
    
    [PropertyShape(Order = 1)]
    public string Id { get; }
    
    [PropertyShape(Order = 2)]
    public bool IsTrial { get; }
    
    [PropertyShape(Order = 3)]
    public bool IsPurchase { get; }
    
    [PropertyShape(Order = 4)]
    public bool IsSubscription { get; }
    
    [PropertyShape(Order = 5)]
    public DateTime AcquiredDate { get; }
    
    [PropertyShape(Order = 6)]
    public DateTime? ExpiryDate { get; }

    /// <summary>
    /// Computed members are left out of the cache and are recalculated against the current UTC time
    /// after loading.
    /// </summary>
    [PropertyShape(Ignore = true)]
    public bool IsActive => GetIsActive();

    [PropertyShape(Ignore = true)]
    public bool IsActiveTrial => IsActive && IsTrial;

    [PropertyShape(Ignore = true)]
    public bool IsExpiredTrial => !IsActive && IsTrial;

    [PropertyShape(Ignore = true)]
    public bool IsExpired => !IsActive;
    
    [PropertyShape(Ignore = true)]
    public bool IsCanceledSubscription => IsSubscription && _internalStatus == CustomerLicenseStatus.Cancelled;

    [PropertyShape(Ignore = true)]
    public double? TrialUsed => CalculateTrialUsedPercentage();
    
    [PropertyShape(Ignore = true)]
    public string TrialRemainingString => Helpers.UnitHelpers.GetFriendlyTimeSpan(CalculateTrialRemainingTimeSpan());

    public CosmosCustomerLicense(ICustomerLicenses_Customer_licenses data)
    {
        _internalStatus = data.Status;

        Id = data.Id;
        // Only Type sets the trial and purchase flags, while IsSubscription comes from a separate
        // nullable flag with null read as false, so it does not depend on Type.
        IsTrial = data.Type == CustomerLicenseType.Trial;
        IsPurchase = data.Type == CustomerLicenseType.Purchase;
        IsSubscription = data.IsSubscription ?? false;
        // Parse throws on a malformed date; an unspecified-kind result is treated as local time
        // when converted to UTC.
        AcquiredDate = DateTime.Parse(data.CreatedDate).ToUniversalTime();
        // A null or empty expiry string means the license has no expiry date.
        ExpiryDate = !string.IsNullOrEmpty(data.ExpiryDate) ? DateTime.Parse(data.ExpiryDate).ToUniversalTime() : null;
    }

    public CosmosCustomerLicense(string id, CustomerLicenseType type, CustomerLicenseStatus status, DateTime acquiredDate, DateTime? expiryDate = default)
    {
        Id = id;
        _internalStatus = status;

        IsTrial = type == CustomerLicenseType.Trial;
        IsPurchase = type == CustomerLicenseType.Purchase;
        // Unlike the data constructor, the subscription flag here comes from the type, so only one
        // of the three flags can be true.
        IsSubscription = type == CustomerLicenseType.Subscription;

        AcquiredDate = acquiredDate.ToUniversalTime();
        ExpiryDate = expiryDate?.ToUniversalTime();
    }

    /// <summary>
    /// Called by the serializer; dates are stored as they are, since they were converted to UTC
    /// when the license was first built.
    /// </summary>
    [ConstructorShape]
    private CosmosCustomerLicense(CustomerLicenseStatus _internalStatus, string id, bool isTrial, bool isPurchase, bool isSubscription, DateTime acquiredDate, DateTime? expiryDate)
    {
        Id = id;
        this._internalStatus = _internalStatus;

        IsTrial = isTrial;
        IsPurchase = isPurchase;
        IsSubscription = isSubscription;

        AcquiredDate = acquiredDate;
        ExpiryDate = expiryDate;
    }

    /// <summary>
    /// Purchases and licenses without an expiry depend only on status. With an expiry date, any
    /// status other than Expired stays active until the date passes, so a Cancelled subscription
    /// expiring tomorrow is still active today.
    /// </summary>
    bool GetIsActive()
    {
        // only valid is status is active
        if (IsPurchase)
        {
            return _internalStatus == CustomerLicenseStatus.Active;
        }

        // without an expiry date, only valid if status is active
        if (ExpiryDate == null)
        {
            return _internalStatus == CustomerLicenseStatus.Active;
        }
        
        // check if expired
        if (_internalStatus == CustomerLicenseStatus.Expired)
        {
            return false;
        }
        
        // check if expired
        if (DateTime.UtcNow > ExpiryDate)
        {
            return false;
        }
        
        // anything else is valid
        return true;
    }

    /// <summary>
    /// Gives the share of the trial period elapsed. For example, if a trial was acquired 10 days
    /// before it expires and 3 days have passed, the result is 300 / 10 = 30.0. Non-trials give
    /// null.
    /// </summary>
    double? CalculateTrialUsedPercentage()
    {
        // this only calculates trial licenses
        if (!IsTrial)
        {
            return null;
        }
        
        // if expired, definitely is at max
        if (ExpiryDate == null || !IsActive)
        {
            return 100;
        }

        var now = DateTime.UtcNow;
        var start = AcquiredDate;
        var end = ExpiryDate.Value;
        
        // expired trials will be at 100%
        if (now >= end) {
            return 100;
        }
        
        // not used at all yet
        if (now <= start) {
            return 0;
        }

        // start is past the end date (is this even possible?)
        if (start > end) {
            return null;
        }
        
        var total = (end - start).TotalSeconds;
        var used = (now - start).TotalSeconds;
        
        // The result is rounded to one decimal place.
        return Math.Round(used * 100 / total, 1);
    }

    /// <summary>
    /// Non-trial, inactive or past-expiry licenses all give zero, which feeds TrialRemainingString.
    /// </summary>
    TimeSpan CalculateTrialRemainingTimeSpan()
    {
        // this only calculates trial licenses
        if (!IsTrial)
        {
            return TimeSpan.Zero;
        }
        
        // if invalid or expired, return zero
        if (ExpiryDate == null || !IsActive)
        {
            return TimeSpan.Zero;
        }

        var now = DateTime.UtcNow;
        var end = ExpiryDate.Value;
        
        // expired trials have nothing remaining
        if (now >= end) {
            return TimeSpan.Zero;
        }

        return end - now;
    }
    
    /// From a license array, get the most appropriate license: the first active one, else the first one. 
    public static CosmosCustomerLicense GetMostAppropriate(CosmosCustomerLicense[] licenses)
    {
        // An empty array throws at licenses[0]. IsActive reads the clock on each call, so the two
        // scans may see slightly different times.
        return licenses.Any(x => x.IsActive) 
            ? licenses.First(x => x.IsActive) // first active license is most appropriate
            : licenses[0]; // else the first license
    }
    
    
    public static async Task SaveToCacheAsync(Dictionary<CosmosID, CosmosCustomerLicense[]> licenses, CancellationToken cancellationToken)
    {
        // Disposing the lock at method exit releases it even when serialization throws.
        using var _ = await _saveMutex.LockAsync();
        
        // All exceptions are swallowed, including cancellation, so callers cannot tell that a save
        // failed.
        try
        {
            // make sure the data directory exists
            Directory.CreateDirectory(Constants.AppDataPath);
            
            var serializer = new MessagePackSerializer();
            // FileMode.Create truncates any existing cache before writing. FileShare.ReadWrite
            // lets a concurrent load open the file partway through a write.
            using var fileStream = new FileStream(CachePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            await serializer.SerializeAsync<Dictionary<CosmosID, CosmosCustomerLicense[]>, CosmosCustomerLicenseCollectionShape>(fileStream, licenses, cancellationToken);
        }
        catch (Exception)
        {
            // ignored
        }
    }
    
    public static void DeleteCache()
    {
        try
        {
            // Failures such as a locked file or denied access are ignored, and the cache stays in
            // place.
            if (File.Exists(CachePath))
            {
                File.Delete(CachePath);
            }
        }
        catch (Exception)
        {
            // ignored
        }
    }
    
    public static async Task<Dictionary<CosmosID, CosmosCustomerLicense[]>> LoadFromCacheAsync(CancellationToken cancellationToken)
    {
        try
        {
            var serializer = new MessagePackSerializer();
            using var fileStream = new FileStream(CachePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // A missing or unreadable file, a deserialization error and a null result all become
            // an empty dictionary.
            return await serializer.DeserializeAsync<Dictionary<CosmosID, CosmosCustomerLicense[]>, CosmosCustomerLicenseCollectionShape>(fileStream, cancellationToken) ?? new();
        }
        catch (Exception)
        {
            return new();
        }
    }
}
