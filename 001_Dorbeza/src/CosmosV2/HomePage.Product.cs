using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using Dorbeza.CosmosV2;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1>
        , IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1
        , IProductCardFields
        , IProductCardBaseFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
            string __typename,
            string coverImageUrl,
            string iconImageUrl,
            string title,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            this.__typename = __typename;
            this.CoverImageUrl = coverImageUrl;
            this.IconImageUrl = iconImageUrl;
            this.Title = title;
            this.Product = product;
        }

        public string __typename { get; }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1? other)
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

            return __typename.Equals(other.__typename)
                && CoverImageUrl.Equals(other.CoverImageUrl)
                && IconImageUrl.Equals(other.IconImageUrl)
                && Title.Equals(other.Title)
                && Product.Equals(other.Product);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi>
        , IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)));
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication>
        , IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication
        , IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? winProps)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
            this.AppAssets = appAssets;
            this.WinProps = winProps;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets)))
                && ((WinProps is null && other.WinProps is null) || WinProps != null && WinProps.Equals(other.WinProps));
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                foreach (var item in AppAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (WinProps != null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack>
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> previews,
            string latestVersion)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
            this.Previews = previews;
            this.LatestVersion = latestVersion;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }

        public string LatestVersion { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews)))
                && LatestVersion.Equals(other.LatestVersion);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                foreach (var item in Previews)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * LatestVersion.GetHashCode();

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary>
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses,
            string latestVersion,
            double? downloadSize)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
            this.LatestVersion = latestVersion;
            this.DownloadSize = downloadSize;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public string LatestVersion { get; }

        public double? DownloadSize { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)))
                && LatestVersion.Equals(other.LatestVersion)
                && Equals(DownloadSize, other.DownloadSize);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                hashCode ^= 397 * LatestVersion.GetHashCode();

                if (DownloadSize.HasValue)
                {
                    hashCode ^= 397 * DownloadSize.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin>
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> pluginAssets,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? winProps)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
            this.PluginAssets = pluginAssets;
            this.WinProps = winProps;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets)))
                && ((WinProps is null && other.WinProps is null) || WinProps != null && WinProps.Equals(other.WinProps));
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                foreach (var item in PluginAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (WinProps != null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject
        : IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject>
        , Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
            string __typename,
            string id,
            Dorbeza.CosmosV2.ProductType productType,
            Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses)
        {
            this.__typename = __typename;
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Subtitle = subtitle;
            this.Licenses = licenses;
        }

        public string __typename { get; }

        public string Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject? other)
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

            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle))
                && ((StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses)));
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject)obj);
        }

        override public int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode()!;
                }

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                return hashCode;
            }
        }
    }
}
