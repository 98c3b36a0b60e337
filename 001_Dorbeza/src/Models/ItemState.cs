/*
 * Holds download status for a named item and remembers which version the current one replaced.
 * IsUpdating uses that history to report a completed download that moved to a newer version. Only
 * Version has logic in its setter; the other fields are plain properties.
 */
using System;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;
using System.Text.Json.Serialization;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models
{
    public class ItemState
    {
        private DorbezaVersion _version;

        public string Name { get; set; }
        public DownloadState State { get; set; }
        public double Progress { get; set; }
        public float BytesPerSecond { get; set; }
        public float SecondsRemaining { get; set; }
        public bool IsHidden { get; set; }
        public CosmosCustomerLicense? CustomerLicense { get; set; }

        public DorbezaVersion Version
        {
            get => _version;
            set
            {
                // Assigning the default version clears the history. Assigning a different version
                // records the old one, so setting v1 then v2 leaves PreviousVersion at v1.
                // Reassigning the same value keeps the existing history.
                if (value == default(DorbezaVersion))
                    PreviousVersion = default(DorbezaVersion);
                else if (value != _version)
                    PreviousVersion = _version;

                _version = value;
            }
        }

        public DorbezaVersion PreviousVersion { get; private set; }

        /// <summary>
        /// Excluded from JSON because it is derived. It is true only when both versions are set,
        /// the old one is lower, and State is Completed.
        /// </summary>
        [JsonIgnore]
        public bool IsUpdating => PreviousVersion != default(DorbezaVersion)
            && Version != default(DorbezaVersion)
            && PreviousVersion < Version
            && State == DownloadState.Completed;

        /// <summary>
        /// A fresh item starts with State None and no version history.
        /// </summary>
        public static ItemState Default() => new ItemState
        {
            State = DownloadState.None
        };
    }
}
