using System;
using System.Collections.Generic;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.DownloadInfo;

/// <summary>
/// Represents information about a library (course).
/// </summary>
public struct LibraryDownloadInfo
{
    public CosmosID Id;
    public string Title;
    public DorbezaVersion? Version;

    /// <summary>
    /// Stored as double, so byte counts are exact only up to 2^53.
    /// </summary>
    public double? SizeInBytes;

    /// <summary>
    /// Copies of this struct share one list instance.
    /// </summary>
    public List<Instrument>? Instruments;

    public bool IsFree;

    /// <summary>
    /// Represents information about an instrument in the library.
    /// This contains data for the various files needed to install the instrument.
    /// </summary>
    public struct Instrument
    {
        public InstrumentInfo DefinitionFileInfo;

        /// <summary>
        /// Only the samples file is optional; DefinitionFileInfo is a non-nullable struct and
        /// always present.
        /// </summary>
        public InstrumentInfo? SamplesFileInfo;
    }

    /// <summary>
    /// Represents information about a single file in an instrument,
    /// containing data to replace expired urls, the local path the file should be at, and the md5 checksum.
    /// </summary>
    public struct InstrumentInfo
    {
        public string? FileRefreshUrl;
        public string? LocalPath;
        public string? MD5CheckSum;
    }
}
