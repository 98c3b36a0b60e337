/*
 * Keeps an in-memory map from CosmosID to ItemState, fed by download/install progress reports
 * through UpdateItemState and by owned licenses through SyncOwnedItemStatus. After each progress
 * report, UpdateStatuses rebuilds the aggregate Description, TimeRemaining, BytesPerSecond and
 * Progress from the whole map and raises StateChanged. Per-item changes are published through
 * ItemStateChanged with a reason. All reads and writes of the map and the aggregates go through
 * one static lock, which is shared by every instance of the class. The query methods return new
 * HashSet snapshots built under that lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using Microsoft.Extensions.Logging;
using Dorbeza.Helpers;
using Dorbeza.Models;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Services
{
    /// <summary>
    /// Entries are created either by a progress report or by a license sync, so an entry may have a
    /// license but no name or version yet.
    /// </summary>
    public class ZalraVexStateManager
    {
        /// <summary>
        /// Raised from UpdateStatuses while _stateLock is still held, so a handler that blocks on
        /// another thread taking that lock can deadlock.
        /// </summary>
        public event EventHandler? StateChanged;

        /// <summary>
        /// Raised outside the lock, once per UpdateItemState call and once per modified item in
        /// SyncOwnedItemStatus.
        /// </summary>
        public event EventHandler<ItemStateChangedEventArgs>? ItemStateChanged;

        public class ItemStateChangedEventArgs(
                CosmosID id,
                ItemStateChangedReason reason) : EventArgs
        {
            public CosmosID Id { get; } = id;
            public ItemStateChangedReason Reason { get; } = reason;
        }

        public enum ItemStateChangedReason {
            Unknown,
            CustomerLicenseModified,
            Installed,
            Uninstalled,
            Updated
        }

        private readonly ILogger<ZalraVexStateManager> _logger;
        private readonly SurveyManager _surveyManager;

        public ZalraVexStateManager(ILogger<ZalraVexStateManager> logger, SurveyManager surveyManager)
        {
            _logger = logger;
            _surveyManager = surveyManager;
        }

        public string? Description { get; private set; }
        public TimeSpan? TimeRemaining { get; private set; }
        public float? BytesPerSecond { get; private set; }
        public double? Progress { get; private set; }

        /// <summary>
        /// Static, so every instance of this class serializes on the same lock even though each
        /// instance has its own map.
        /// </summary>
        private static readonly Lock _stateLock = new();
        private readonly Dictionary<CosmosID, ItemState> _itemsMap = [];
        /// <summary>
        /// Items in this set still live in the map and appear in the query results, but
        /// UpdateStatuses skips them when building the aggregate status.
        /// </summary>
        private HashSet<CosmosID> _statusItemsToIgnore = CosmosID.DefaultHidden;

        public HashSet<CosmosID> StatusItemsToIgnore => _statusItemsToIgnore;

        /// <summary>
        /// Uninstalling an owned item keeps its entry and resets its fields. Uninstalling an
        /// unowned item removes its entry. Any other state creates or overwrites the entry. The
        /// try/finally makes the early returns still recompute statuses and raise ItemStateChanged.
        /// </summary>
        public void UpdateItemState(CosmosID id, string name, DorbezaVersion version, double progress, DownloadState state, float bytesPerSecond, float secondsRemaining, bool isHidden)
        {
            // Stays Unknown unless the uninstall branch or the Downloading/Installing to Installed
            // transition below picks a reason.
            var reason = ItemStateChangedReason.Unknown;
            try
            {
                lock (_stateLock)
                {
                    _logger.LogTrace(
                        "Updating Item State: Id: {Id}, Name: {Name}, Version: {Version}, Progress: {Progress}, State: {State}, BPS: {BPS}, Seconds Remaining: {SecondsRemaining}, IsHidden: {}",
                        id, name, version, progress, state, bytesPerSecond, secondsRemaining, isHidden);

                    _itemsMap.TryGetValue(id, out var itemState);
                    // When no entry exists for an Uninstalled report, this branch falls through
                    // and a new entry with state Uninstalled is created below.
                    if (state == DownloadState.Uninstalled)
                    {
                        reason = ItemStateChangedReason.Uninstalled;
                        if (itemState is not null)
                        {
                            // A non-null CustomerLicense is what SyncOwnedItemStatus sets for
                            // owned items, and it decides whether the entry survives uninstall.
                            if (itemState.CustomerLicense is not null)
                            {
                                // this item is owned and therefore should remain visible
                                itemState.Version = default;
                                itemState.State = DownloadState.Uninstalled;
                                itemState.Progress = 0;
                                itemState.BytesPerSecond = 0;
                                itemState.SecondsRemaining = 0;
                                return;
                            }
                            else
                            {
                                _itemsMap.Remove(id);
                                return;
                            }
                        }

                    } else
                    {
                        if (itemState is not null && 
                            (itemState.State is DownloadState.Downloading or DownloadState.Installing) &&
                            state == DownloadState.Installed)
                        {
                            // This compares the stored Version, not the incoming version argument,
                            // because the new version is only written further down. For example,
                            // PreviousVersion 1.0 and stored Version 1.1 give Updated, and a
                            // default PreviousVersion gives Installed.
                            if (itemState.PreviousVersion != default && itemState.Version > itemState.PreviousVersion)
                            {
                                reason = ItemStateChangedReason.Updated;
                            }
                            else
                            {
                                reason = ItemStateChangedReason.Installed;
                            }
                        }
                    }


                    if (itemState is not null)
                    {

                        // An empty name or a default version in a report keeps the stored value,
                        // so partial reports do not erase what is known. Progress, speed and
                        // hidden fields are always overwritten.
                        if (!string.IsNullOrEmpty(name))
                        {
                            itemState.Name = name;
                        }
                        if (version != default)
                        {
                            itemState.Version = version;
                        }
                        itemState.Progress = progress;
                        itemState.State = state;
                        itemState.BytesPerSecond = bytesPerSecond;
                        itemState.SecondsRemaining = secondsRemaining;
                        itemState.IsHidden = isHidden;
                    } else
                    {
                        _itemsMap[id] = new ItemState
                        {
                            Name = name,
                            Version = version,
                            Progress = progress,
                            State = state,
                            BytesPerSecond = bytesPerSecond,
                            SecondsRemaining = secondsRemaining,
                            IsHidden = isHidden,
                        };
                    }


                }
            }
            finally
            {
                // The lock is taken again here because the try block's lock has already been
                // released when finally runs.
                lock (_stateLock)
                {
                    UpdateStatuses();
                }
                // The reason is Unknown for ordinary progress ticks, so subscribers receive an
                // event for every report, not only for transitions.
                OnItemStateChanged(id, reason);
            }
        }

        /// <summary>
        /// This syncs the known items map with the current cosmos data, it updates items and licenses
        /// and clears the license of items that are no longer owned.
        /// </summary>
        /// <param name="ownedLicenses">The licenses currently owned, by item.</param>
        public void SyncOwnedItemStatus(Dictionary<CosmosID, Models.Cosmos.CosmosCustomerLicense> ownedLicenses)
        {
            // Collecting IDs first lets the events be raised after the lock is released.
            HashSet<CosmosID> itemsModified = [];
            // first run through cosmos data
            lock (_stateLock)
            {
                foreach ((CosmosID id, Models.Cosmos.CosmosCustomerLicense ownedLicense) in ownedLicenses)
                {

                    if (_itemsMap.TryGetValue(id, out ItemState? item))
                    {

                        // A license that differs from the stored one by this comparison counts as
                        // a modification. An unchanged license raises no event.
                        if (item.CustomerLicense != ownedLicense)
                        {
                            item.CustomerLicense = ownedLicense;
                            itemsModified.Add(id);
                        }
                    }
                    else
                    {
                        // An owned item not seen before gets an entry that holds only the license,
                        // with default name, version and state.
                        _itemsMap[id] = new ItemState
                        {
                            CustomerLicense = ownedLicense
                        };
                        itemsModified.Add(id);
                    }
                }

                // Unowned items only lose their license here and are not removed. Only a later
                // Uninstalled report drops them from the map.
                foreach ((CosmosID id, ItemState item) in _itemsMap)
                {
                    if (!ownedLicenses.Keys.Contains(id) && item.CustomerLicense is not null)
                    {
                        // this item is no longer owned, we should just remove the customer license
                        item.CustomerLicense = null;
                        itemsModified.Add(id);
                    }
                }
            }

            foreach (CosmosID id in itemsModified)
            {
                OnItemStateChanged(id, ItemStateChangedReason.CustomerLicenseModified);
            }
        }

        public ItemState? GetItemState(CosmosID id)
        {
            lock (_stateLock)
            {
                if (_itemsMap.TryGetValue(id, out var state))
                {
                    return state;
                }
            }
            return null;
        }

        public CosmosID? LookupCosmosIdFromProductId(string productId)
        {
            lock (_stateLock)
            {
                // The match is case-insensitive on the Id of the key. The map is scanned twice,
                // and when several keys match, the first one enumerated wins.
                if (_itemsMap.Any((x) => string.Equals(x.Key.Id, productId, StringComparison.OrdinalIgnoreCase)))
                {
                    var pair = _itemsMap.First((x) => string.Equals(x.Key.Id, productId, StringComparison.OrdinalIgnoreCase));
                    return pair.Key;
                }
                else
                {
                    return null;
                }
            }
        }

        public HashSet<CosmosID> GetInstalledItems(bool strict = true, bool includeHidden = false)
        {
            lock (_stateLock)
            {
                // In strict mode only Installed counts. Otherwise every state except Uninstalled
                // and Uninstalling counts, so downloading and paused items are included. Hidden
                // items are excluded unless includeHidden is true.
                return [.. _itemsMap.Where(x => strict ? x.Value.State == DownloadState.Installed : (x.Value.State != DownloadState.Uninstalled && x.Value.State != DownloadState.Uninstalling))
                    .Where(x => includeHidden || !x.Value.IsHidden)
                    .Select(x => x.Key)];
            }
        }

        public HashSet<CosmosID> GetDownloadingItems(bool includeHidden = false)
        {
            lock (_stateLock)
            {
                // Downloading items with zero progress are left out, so an item that has just
                // started is not reported until some progress arrives.
                return [.. _itemsMap.Where(x => x.Value.State == DownloadState.Downloading && x.Value.Progress > 0)
                    .Where(x => includeHidden || !x.Value.IsHidden)
                    .Select(x => x.Key)];
            }
        }

        public HashSet<CosmosID> GetPausedItems(bool includeHidden = false)
        {
            lock (_stateLock)
            {
                return [.. _itemsMap.Where(x => x.Value.State == DownloadState.Paused)
                    .Where(x => includeHidden || !x.Value.IsHidden)
                    .Select(x => x.Key)];
            }
        }

        /// <summary>
        /// Must be called with _stateLock held because it reads the map and writes the aggregate
        /// properties. It starts from null so that a property with nothing to report stays null
        /// rather than keeping an old value.
        /// </summary>
        private void UpdateStatuses()
        {
            TimeRemaining = null;
            BytesPerSecond = null;
            Progress = null;
            Description = null;

            // Description is built from these
            int downloadingCount = 0;
            // Only the first five names per category are kept. From five items upward, the
            // description shows a count instead of names, so the arrays never need more.
            Span<string> downloadingNames = new string[5];
            int installingCount = 0;
            Span<string> installingNames = new string[5];
            int uninstallingCount = 0;
            Span<string> uninstallingNames = new string[5];

            float timeRemainingAcc = 0;
            float bytesPerSecondAcc = 0;
            double progressAcc = 0;

            foreach (var (key, item) in _itemsMap)
            {
                if (StatusItemsToIgnore.Contains(key))
                    continue;

                switch (item.State)
                {
                    case DownloadState.Downloading:
                        if (downloadingCount < 5)
                        {
                            downloadingNames[downloadingCount] = item.Name;
                        }
                        downloadingCount++;
                        timeRemainingAcc += item.SecondsRemaining;
                        bytesPerSecondAcc += item.BytesPerSecond;
                        progressAcc += item.Progress;
                        break;
                    // Paused items count as downloading for the name list and the progress
                    // average, but not for time remaining or speed.
                    case DownloadState.Paused:
                        if (downloadingCount < 5)
                        {
                            downloadingNames[downloadingCount] = item.Name;
                        }
                        downloadingCount++;

                        progressAcc += item.Progress;
                        break;
                    case DownloadState.Installing:
                        if (installingCount < 5)
                        {
                            installingNames[installingCount] = item.Name;
                        }
                        installingCount++;
                        break;
                    case DownloadState.Uninstalling:
                        if (uninstallingCount < 5)
                        {
                            uninstallingNames[uninstallingCount] = item.Name;
                        }
                        uninstallingCount++;
                        break;
                }
            }

            // The upper bound keeps TimeSpan.FromSeconds from overflowing when the summed seconds
            // are very large.
            if (timeRemainingAcc > 0 && timeRemainingAcc < TimeSpan.MaxValue.TotalSeconds && downloadingCount > 0)
            {
                TimeRemaining = TimeSpan.FromSeconds(timeRemainingAcc);
            }

            if (bytesPerSecondAcc > 0 && downloadingCount > 0)
            {
                BytesPerSecond = bytesPerSecondAcc;
            }

            if (progressAcc > 0 && downloadingCount > 0)
            {
                // This is the mean item progress scaled by 100, with paused items included in the
                // divisor. For example, two items at 0.5 and 0.25 give (0.75 / 2) * 100 = 37.5.
                Progress = (progressAcc / downloadingCount) * 100;
            }

            var sb = new StringBuilder();
            // For example, six downloading items produce the count form, while two produce the
            // localized verb followed by the two names joined by JoinUserFriendly.
            if (downloadingCount >= 5)
            {
                sb.Append(L.Localized("Downloading")).Append(' ').Append(downloadingCount).Append(' ').Append(L.Localized("products"));
            } else if (downloadingCount > 0)
            {
                sb.Append(L.Localized("Downloading")).Append(' ');
                sb.Append(StringHelpers.JoinUserFriendly(downloadingNames[..downloadingCount]));
            }

            if (installingCount >= 5)
            {
                // A comma separates this category from any earlier one. The same pattern repeats
                // for uninstalling below.
                if (sb.Length > 0)
                    sb.Append(", ");

                sb.Append(L.Localized("Installing")).Append(' ').Append(installingCount).Append(' ').Append(L.Localized("products"));
            } else if (installingCount > 0)
            {
                if (sb.Length > 0)
                    sb.Append(", ");

                sb.Append(L.Localized("Installing")).Append(' ');
                sb.Append(StringHelpers.JoinUserFriendly(installingNames[..installingCount]));
            }

            if (uninstallingCount >= 5)
            {
                if (sb.Length > 0)
                    sb.Append(", ");

                sb.Append(L.Localized("Uninstalling")).Append(' ').Append(uninstallingCount).Append(' ').Append(L.Localized("products"));
            } else if (uninstallingCount > 0)
            {
                if (sb.Length > 0)
                    sb.Append(", ");

                sb.Append(L.Localized("Uninstalling")).Append(' ');
                sb.Append(StringHelpers.JoinUserFriendly(uninstallingNames[..uninstallingCount]));
            }

            // When no items are active, Description becomes an empty string rather than staying
            // null.
            Description = sb.ToString();

            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnItemStateChanged(CosmosID id, ItemStateChangedReason reason)
        {
            // Handlers run on the caller's thread. SyncOwnedItemStatus calls this after releasing
            // the lock, and UpdateItemState calls it after its final lock is released.
            ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(id, reason));

            // Only an Installed reason for this one ID sets the survey condition. An Updated
            // reason does not.
            if (id == CosmosID.Audacity && reason == ItemStateChangedReason.Installed)
            {
                _surveyManager.SetAudacitySurveyCondition(SurveyManager.AudacitySurveyCondition.AudacitySuccessfullyInstalled);
            }
        }

        public override string ToString()
        {
            lock (_stateLock)
            {
                var sb = new StringBuilder();

                // Each entry is written on its own line as the key in brackets followed by the
                // item state serialized as JSON through the source-generated context.
                foreach ((var key, var value) in _itemsMap)
                {
                    sb.Append('[').Append(key).Append("] = ").AppendLine(JsonSerializer.Serialize(value, ItemStateGenerationContext.Default.ItemState));
                }

                return sb.ToString();
            }
        }

    }
}
