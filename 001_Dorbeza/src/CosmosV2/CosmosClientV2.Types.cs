/*
 * Immutable result objects for the partner-details, application-download and library-download
 * queries, built on the StrawberryShake client library and each exposed through its matching
 * interface. A constructor stores its values in getter-only properties, so an instance does not
 * change after creation. Equality is by value: Equals(object) rejects null and any other runtime
 * type, then hands off to the typed Equals. The typed Equals compares scalar fields directly, list
 * fields element by element through ComparisonHelper.SequenceEqual, and nested objects through
 * their own Equals. GetHashCode folds every non-null field into one integer, so instances that
 * compare equal hash alike.
 */
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PartnerDetails_Partner_Partner 
        : global::System.IEquatable<PartnerDetails_Partner_Partner>
        , IPartnerDetails_Partner
    {
        /// <summary>
        /// Stores the three values exactly as passed, with no checks. Equals and GetHashCode below
        /// accept a null LogoUrl or Description but read Name unguarded, so Name should not be
        /// null.
        /// </summary>
        public PartnerDetails_Partner_Partner(
            string logoUrl,
            string name,
            string description)
        {
            LogoUrl = logoUrl;
            Name = name;
            Description = description;
        }

        public string LogoUrl { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Three guards run before any field is read: null is never equal, the same reference
        /// always is, and a different runtime type is never equal. The type check means an instance
        /// of a derived class never equals a base instance, even when every field matches.
        /// </summary>
        public virtual bool Equals(PartnerDetails_Partner_Partner other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // && binds tighter than ||, so each bracket means either both sides are null or this
            // side is non-null and equal. For example, LogoUrl null and other.LogoUrl "x" makes
            // both halves false, so the result is false. Name has no such bracket, so a null Name
            // on this instance throws rather than returning false.
            return 
                (LogoUrl == null && other.LogoUrl == null ||
                    LogoUrl != null && LogoUrl.Equals(other.LogoUrl)) &&
                Name.Equals(other.Name) &&
                (Description == null && other.Description == null ||
                    Description != null && Description.Equals(other.Description));
        }

        /// <summary>
        /// Repeats the null, reference and runtime-type guards so that the cast below can only be
        /// reached with an object of exactly this type; it then reuses the typed comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PartnerDetails_Partner_Partner)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets 397 * hash wrap around on overflow instead of throwing, whatever the
            // project's overflow-checking setting.
            unchecked
            {
                // Starts from 5 and XORs in 397 times each field's hash. A null optional field is
                // skipped, which matches Equals treating two nulls as equal: both sides leave the
                // seed unchanged for that field.
                var hashCode = 5;
                if(LogoUrl is not null)
                {
                    hashCode ^= 397 * LogoUrl.GetHashCode();
                }
                hashCode ^= 397 * Name.GetHashCode();
                if(Description is not null)
                {
                    hashCode ^= 397 * Description.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ApplicationDownloadInfo_Product_ProductApplication 
        : global::System.IEquatable<ApplicationDownloadInfo_Product_ProductApplication>
        , IApplicationDownloadInfo_Product
    {
        /// <summary>
        /// Keeps the list reference it is given; this class makes no copy of it. GetHashCode
        /// enumerates AppAssets without a null check, so the list must be non-null.
        /// </summary>
        public ApplicationDownloadInfo_Product_ProductApplication(
            global::System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_AppAssets> appAssets,
            IApplicationDownloadInfo_Product_WinProps winProps)
        {
            AppAssets = appAssets;
            WinProps = winProps;
        }

        public global::System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_AppAssets> AppAssets { get; }

        public IApplicationDownloadInfo_Product_WinProps WinProps { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_ProductApplication other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // ComparisonHelper.SequenceEqual compares the two asset lists, and each item decides
            // equality through its own Equals. WinProps may be null on both sides and still match.
            return ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                    (WinProps == null && other.WinProps == null ||
                        WinProps != null && WinProps.Equals (other.WinProps));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ApplicationDownloadInfo_Product_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Because XOR is order-independent, the same items in any order give the same
                // hash. Two equal items cancel: a list holding one asset twice hashes the same as
                // an empty list. Equal lists still always give equal hashes.
                foreach(var item in AppAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                if(WinProps is not null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo 
        : global::System.IEquatable<ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo>
        , IApplicationDownloadInfo_Product_AppAssets
    {
        /// <summary>
        /// AssetType is an enum value, so it cannot be null. PackageFileRefreshUrl is used
        /// unguarded in Equals and GetHashCode, while Version may be null.
        /// </summary>
        public ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.CosmosV2.ApplicationAssetType assetType,
            string packageFileRefreshUrl,
            string version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        public global::Dorbeza.CosmosV2.ApplicationAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string Version { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The enum is compared by value. A null PackageFileRefreshUrl on this instance throws
            // here, but a null on the other side simply yields false. Version uses the same
            // null-safe bracket as the optional fields above.
            return 
                AssetType.Equals(other.AssetType) &&
                PackageFileRefreshUrl.Equals(other.PackageFileRefreshUrl) &&
                (Version == null && other.Version == null ||
                    Version != null && Version.Equals(other.Version));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ApplicationDownloadInfo_Product_AppAssets_ApplicationAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // An enum's hash comes from its underlying integer value, so identical asset types
                // always contribute identically.
                hashCode ^= 397 * AssetType.GetHashCode();
                hashCode ^= 397 * PackageFileRefreshUrl.GetHashCode();
                if(Version is not null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion 
        : global::System.IEquatable<ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion>
        , IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        /// <summary>
        /// VersionName may be null. VersionNumber is dereferenced in both Equals and GetHashCode
        /// without a check, so it must be supplied.
        /// </summary>
        public ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
            string versionName,
            IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber versionNumber)
        {
            VersionName = versionName;
            VersionNumber = versionNumber;
        }

        public string VersionName { get; }

        public IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // VersionNumber delegates to the nested object's own Equals. That makes the comparison
            // deep: two different version-number instances with the same major, minor and patch
            // values match.
            return 
                (VersionName == null && other.VersionName == null ||
                    VersionName != null && VersionName.Equals(other.VersionName)) &&
                VersionNumber.Equals(other.VersionNumber);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                if(VersionName is not null)
                {
                    hashCode ^= 397 * VersionName.GetHashCode();
                }
                // Uses the nested object's value-based hash, keeping this hash consistent with the
                // deep Equals above.
                hashCode ^= 397 * VersionNumber.GetHashCode();

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber 
        : global::System.IEquatable<ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber>
        , IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        /// <summary>
        /// Major is required. Minor and Patch are nullable and stay null when the query result
        /// leaves them out.
        /// </summary>
        public ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
            int major,
            global::System.Nullable<int> minor,
            global::System.Nullable<int> patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public int Major { get; }

        public global::System.Nullable<int> Minor { get; }

        public global::System.Nullable<int> Patch { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // object.Equals boxes each value. Two null Minor values compare equal, while null
            // against 0 does not, because a boxed 0 is not null.
            return 
                object.Equals(Major, other.Major) &&
                object.Equals(Minor, other.Minor) &&
                object.Equals(Patch, other.Patch);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // int.GetHashCode returns the value itself. For example, with Major 10 the hash is
                // 5 ^ 3970 = 3975, and adding Minor 2 gives 3975 ^ 794 = 3229.
                hashCode ^= 397 * Major.GetHashCode();
                // A Minor of 0 contributes 397 * 0 = 0, the same as skipping a null Minor. So 0
                // and null hash alike here, while Equals still tells them apart. The same holds
                // for Patch.
                if(Minor.HasValue)
                {
                    hashCode ^= 397 * Minor.GetHashCode();
                }
                if(Patch.HasValue)
                {
                    hashCode ^= 397 * Patch.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LibraryDownloadInfo_Product_ProductLibrary 
        : global::System.IEquatable<LibraryDownloadInfo_Product_ProductLibrary>
        , ILibraryDownloadInfo_Product
    {
        /// <summary>
        /// LatestVersion and the Instruments list are both read without null checks in Equals and
        /// GetHashCode, so both must be non-null.
        /// </summary>
        public LibraryDownloadInfo_Product_ProductLibrary(
            string latestVersion,
            global::System.Collections.Generic.IReadOnlyList<ILibraryDownloadInfo_Product_Instruments> instruments)
        {
            LatestVersion = latestVersion;
            Instruments = instruments;
        }

        public string LatestVersion { get; }

        public global::System.Collections.Generic.IReadOnlyList<ILibraryDownloadInfo_Product_Instruments> Instruments { get; }

        public virtual bool Equals(LibraryDownloadInfo_Product_ProductLibrary other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The version string is compared first, and the instrument lists are compared element
            // by element only if it matches.
            return LatestVersion.Equals(other.LatestVersion) &&
                    ComparisonHelper.SequenceEqual(Instruments, other.Instruments);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * LatestVersion.GetHashCode();
                // Instrument hashes are XORed in exactly like the application assets, so the order
                // of instruments does not change the result and equal duplicate pairs cancel out.
                foreach(var item in Instruments)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LibraryDownloadInfo_Product_Instruments_LibraryInstrument 
        : global::System.IEquatable<LibraryDownloadInfo_Product_Instruments_LibraryInstrument>
        , ILibraryDownloadInfo_Product_Instruments
    {
        /// <summary>
        /// The definition file info is required, because Equals and GetHashCode dereference it. The
        /// samples file info may be null.
        /// </summary>
        public LibraryDownloadInfo_Product_Instruments_LibraryInstrument(
            ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo definitionFileInfo,
            ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo samplesFileInfo)
        {
            DefinitionFileInfo = definitionFileInfo;
            SamplesFileInfo = samplesFileInfo;
        }

        public ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo DefinitionFileInfo { get; }

        public ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo SamplesFileInfo { get; }

        public virtual bool Equals(LibraryDownloadInfo_Product_Instruments_LibraryInstrument other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // DefinitionFileInfo delegates to the nested object's Equals for a field-by-field
            // match. SamplesFileInfo matches when it is null on both sides or equal by its own
            // Equals.
            return DefinitionFileInfo.Equals(other.DefinitionFileInfo) &&
                    (SamplesFileInfo == null && other.SamplesFileInfo == null ||
                        SamplesFileInfo != null && SamplesFileInfo.Equals (other.SamplesFileInfo));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_Instruments_LibraryInstrument)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * DefinitionFileInfo.GetHashCode();
                if(SamplesFileInfo is not null)
                {
                    hashCode ^= 397 * SamplesFileInfo.GetHashCode();
                }

                return hashCode;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo 
        : global::System.IEquatable<LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo>
        , ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo
    {
        /// <summary>
        /// Every field of this asset record is read without a null check, so all three strings must
        /// be non-null.
        /// </summary>
        public LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(
            string fileRefreshUrl,
            string localPath,
            string md5Checksum)
        {
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public string FileRefreshUrl { get; }

        public string LocalPath { get; }

        public string Md5Checksum { get; }

        public virtual bool Equals(LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // string.Equals(string) is ordinal and case-sensitive. Checksums or paths that differ
            // only in letter case therefore do not match.
            return FileRefreshUrl.Equals(other.FileRefreshUrl) &&
                LocalPath.Equals(other.LocalPath) &&
                Md5Checksum.Equals(other.Md5Checksum);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // All three fields are folded in unconditionally, in line with Equals treating
                // each of them as required.
                hashCode ^= 397 * FileRefreshUrl.GetHashCode();
                hashCode ^= 397 * LocalPath.GetHashCode();
                hashCode ^= 397 * Md5Checksum.GetHashCode();

                return hashCode;
            }
        }
    }
}
