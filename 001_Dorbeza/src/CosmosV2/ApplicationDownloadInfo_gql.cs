using System;
using System.Net.Http;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo : System.IEquatable<ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo>, IApplicationDownloadInfo_Product_Assets
    {
        public ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo(global::Dorbeza.CosmosV2.ApplicationAssetType assetType, string packageFileRefreshUrl, string version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        public global::Dorbeza.CosmosV2.ApplicationAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string? Version { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo? other)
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

            return AssetType.Equals(other.AssetType) && PackageFileRefreshUrl.Equals(other.PackageFileRefreshUrl) && (Version == null && other.Version == null || Version != null && Version.Equals(other.Version));
        }

        public override bool Equals(object? obj)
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

            return Equals((ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();
                hashCode ^= 397 * PackageFileRefreshUrl.GetHashCode();
                if (Version != null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// PluginDownloadInfo_Product_Assets_PluginAssetInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public class PluginDownloadInfo_Product_Assets_PluginAssetInfo : System.IEquatable<PluginDownloadInfo_Product_Assets_PluginAssetInfo>, IPluginDownloadInfo_Product_Assets
    {
        public PluginDownloadInfo_Product_Assets_PluginAssetInfo(global::Dorbeza.CosmosV2.PluginAssetType assetType, string packageFileRefreshUrl, string version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        public global::Dorbeza.CosmosV2.PluginAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string Version { get; }

        public virtual bool Equals(PluginDownloadInfo_Product_Assets_PluginAssetInfo? other)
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

            return AssetType.Equals(other.AssetType) && PackageFileRefreshUrl.Equals(other.PackageFileRefreshUrl) && (Version == null && other.Version == null || Version != null && Version.Equals(other.Version));
        }

        public override bool Equals(object? obj)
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

            return Equals((PluginDownloadInfo_Product_Assets_PluginAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();
                hashCode ^= 397 * PackageFileRefreshUrl.GetHashCode();
                if (Version != null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
