using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductPlugin
        : IEquatable<Product_Product_ProductPlugin>
        , IProduct_Product
        , IProductPluginFull
        , IProductBaseFull
    {
        public Product_Product_ProductPlugin(
            string __typename,
            string coverImageUrl,
            string description,
            string iconImageUrl,
            string id,
            IProduct_Product_Partner partner,
            IReadOnlyList<IProduct_Product_Licenses> licenses,
            ProductVersionType productVersionType,
            string title,
            IProduct_Product_RatingInfo ratingInfo,
            IProduct_Product_CurrentUserReview currentUserReview,
            IReadOnlyList<IProduct_Product_LatestReviews> latestReviews,
            IReadOnlyList<IProduct_Product_PluginAssets> pluginAssets,
            IProduct_Product_WinProps_1 winProps,
            IProduct_Product_MacProps_1 macProps,
            string eula,
            IReadOnlyList<string> features,
            string releaseDate,
            string shortDescription,
            string userGuideUrl,
            string website,
            IReadOnlyList<IProduct_Product_Previews_3> previews,
            string whatIsNew)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            PluginAssets = pluginAssets;
            WinProps = winProps;
            MacProps = macProps;
            Eula = eula;
            Features = features;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            Previews = previews;
            WhatIsNew = whatIsNew;
        }

        public string __typename { get; }

        public string CoverImageUrl { get; }

        public string Description { get; }

        public string IconImageUrl { get; }

        public string Id { get; }

        public IProduct_Product_Partner Partner { get; }

        public IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string Title { get; }

        public IProduct_Product_RatingInfo RatingInfo { get; }

        public IProduct_Product_CurrentUserReview CurrentUserReview { get; }

        public IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }

        public IReadOnlyList<IProduct_Product_PluginAssets> PluginAssets { get; }

        public IProduct_Product_WinProps_1 WinProps { get; }

        public IProduct_Product_MacProps_1 MacProps { get; }

        public string Eula { get; }

        public IReadOnlyList<string> Features { get; }

        public string ReleaseDate { get; }

        public string ShortDescription { get; }

        public string UserGuideUrl { get; }

        public string Website { get; }

        public IReadOnlyList<IProduct_Product_Previews_3> Previews { get; }

        public string WhatIsNew { get; }

        public virtual bool Equals(Product_Product_ProductPlugin? other)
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

            return __typename.Equals(other.__typename) &&
                   CoverImageUrl.Equals(other.CoverImageUrl) &&
                   Description.Equals(other.Description) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Id.Equals(other.Id) &&
                   Partner.Equals(other.Partner) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   Title.Equals(other.Title) &&
                   (RatingInfo is null && other.RatingInfo is null || RatingInfo is not null && RatingInfo.Equals(other.RatingInfo)) &&
                   (CurrentUserReview is null && other.CurrentUserReview is null || CurrentUserReview is not null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                   (WinProps is null && other.WinProps is null || WinProps is not null && WinProps.Equals(other.WinProps)) &&
                   (MacProps is null && other.MacProps is null || MacProps is not null && MacProps.Equals(other.MacProps)) &&
                   (Eula is null && other.Eula is null || Eula is not null && Eula.Equals(other.Eula)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Features, other.Features) &&
                   ReleaseDate.Equals(other.ReleaseDate) &&
                   ShortDescription.Equals(other.ShortDescription) &&
                   (UserGuideUrl is null && other.UserGuideUrl is null || UserGuideUrl is not null && UserGuideUrl.Equals(other.UserGuideUrl)) &&
                   (Website is null && other.Website is null || Website is not null && Website.Equals(other.Website)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                   (WhatIsNew is null && other.WhatIsNew is null || WhatIsNew is not null && WhatIsNew.Equals(other.WhatIsNew));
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

            return Equals((Product_Product_ProductPlugin)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    for (var i = 0; i < Licenses.Count; i++)
                    {
                        hashCode ^= 397 * Licenses[i]!.GetHashCode();
                    }
                }
                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (RatingInfo is not null)
                {
                    hashCode ^= 397 * RatingInfo.GetHashCode();
                }
                if (CurrentUserReview is not null)
                {
                    hashCode ^= 397 * CurrentUserReview.GetHashCode();
                }
                if (LatestReviews is not null)
                {
                    for (var i = 0; i < LatestReviews.Count; i++)
                    {
                        hashCode ^= 397 * LatestReviews[i]!.GetHashCode();
                    }
                }
                for (var i = 0; i < PluginAssets.Count; i++)
                {
                    hashCode ^= 397 * PluginAssets[i]!.GetHashCode();
                }
                if (WinProps is not null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }
                if (MacProps is not null)
                {
                    hashCode ^= 397 * MacProps.GetHashCode();
                }
                if (Eula is not null)
                {
                    hashCode ^= 397 * Eula.GetHashCode();
                }
                for (var i = 0; i < Features.Count; i++)
                {
                    hashCode ^= 397 * Features[i]!.GetHashCode();
                }
                hashCode ^= 397 * ReleaseDate.GetHashCode();
                hashCode ^= 397 * ShortDescription.GetHashCode();
                if (UserGuideUrl is not null)
                {
                    hashCode ^= 397 * UserGuideUrl.GetHashCode();
                }
                if (Website is not null)
                {
                    hashCode ^= 397 * Website.GetHashCode();
                }
                for (var i = 0; i < Previews.Count; i++)
                {
                    hashCode ^= 397 * Previews[i]!.GetHashCode();
                }
                if (WhatIsNew is not null)
                {
                    hashCode ^= 397 * WhatIsNew.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductProject
        : IEquatable<Product_Product_ProductProject>
        , IProduct_Product
        , IProductBaseFull
    {
        public Product_Product_ProductProject(
            string __typename,
            string coverImageUrl,
            string description,
            string iconImageUrl,
            string id,
            IProduct_Product_Partner partner,
            IReadOnlyList<IProduct_Product_Licenses> licenses,
            ProductVersionType productVersionType,
            string title,
            IProduct_Product_RatingInfo ratingInfo,
            IProduct_Product_CurrentUserReview currentUserReview,
            IReadOnlyList<IProduct_Product_LatestReviews> latestReviews)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
        }

        public string __typename { get; }

        public string CoverImageUrl { get; }

        public string Description { get; }

        public string IconImageUrl { get; }

        public string Id { get; }

        public IProduct_Product_Partner Partner { get; }

        public IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string Title { get; }

        public IProduct_Product_RatingInfo RatingInfo { get; }

        public IProduct_Product_CurrentUserReview CurrentUserReview { get; }

        public IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }

        public virtual bool Equals(Product_Product_ProductProject? other)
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

            return __typename.Equals(other.__typename) &&
                   CoverImageUrl.Equals(other.CoverImageUrl) &&
                   Description.Equals(other.Description) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Id.Equals(other.Id) &&
                   Partner.Equals(other.Partner) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   Title.Equals(other.Title) &&
                   (RatingInfo is null && other.RatingInfo is null || RatingInfo is not null && RatingInfo.Equals(other.RatingInfo)) &&
                   (CurrentUserReview is null && other.CurrentUserReview is null || CurrentUserReview is not null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews);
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

            return Equals((Product_Product_ProductProject)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    for (var i = 0; i < Licenses.Count; i++)
                    {
                        hashCode ^= 397 * Licenses[i]!.GetHashCode();
                    }
                }
                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (RatingInfo is not null)
                {
                    hashCode ^= 397 * RatingInfo.GetHashCode();
                }
                if (CurrentUserReview is not null)
                {
                    hashCode ^= 397 * CurrentUserReview.GetHashCode();
                }
                if (LatestReviews is not null)
                {
                    for (var i = 0; i < LatestReviews.Count; i++)
                    {
                        hashCode ^= 397 * LatestReviews[i]!.GetHashCode();
                    }
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductTutorial
        : IEquatable<Product_Product_ProductTutorial>
        , IProduct_Product
        , IProductTutorialFull
        , IProductBaseFull
    {
        public Product_Product_ProductTutorial(
            string __typename,
            string coverImageUrl,
            string description,
            string iconImageUrl,
            string id,
            IProduct_Product_Partner partner,
            IReadOnlyList<IProduct_Product_Licenses> licenses,
            ProductVersionType productVersionType,
            string title,
            IProduct_Product_RatingInfo ratingInfo,
            IProduct_Product_CurrentUserReview currentUserReview,
            IReadOnlyList<IProduct_Product_LatestReviews> latestReviews,
            string releaseDate,
            string shortDescription,
            string author,
            IReadOnlyList<IProduct_Product_TutorialAssets> tutorialAssets)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            Author = author;
            TutorialAssets = tutorialAssets;
        }

        public string __typename { get; }

        public string CoverImageUrl { get; }

        public string Description { get; }

        public string IconImageUrl { get; }

        public string Id { get; }

        public IProduct_Product_Partner Partner { get; }

        public IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string Title { get; }

        public IProduct_Product_RatingInfo RatingInfo { get; }

        public IProduct_Product_CurrentUserReview CurrentUserReview { get; }

        public IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }

        public string ReleaseDate { get; }

        public string ShortDescription { get; }

        public string Author { get; }

        public IReadOnlyList<IProduct_Product_TutorialAssets> TutorialAssets { get; }

        public virtual bool Equals(Product_Product_ProductTutorial? other)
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

            return __typename.Equals(other.__typename) &&
                   CoverImageUrl.Equals(other.CoverImageUrl) &&
                   Description.Equals(other.Description) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Id.Equals(other.Id) &&
                   Partner.Equals(other.Partner) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   Title.Equals(other.Title) &&
                   (RatingInfo is null && other.RatingInfo is null || RatingInfo is not null && RatingInfo.Equals(other.RatingInfo)) &&
                   (CurrentUserReview is null && other.CurrentUserReview is null || CurrentUserReview is not null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) &&
                   ReleaseDate.Equals(other.ReleaseDate) &&
                   ShortDescription.Equals(other.ShortDescription) &&
                   (Author is null && other.Author is null || Author is not null && Author.Equals(other.Author)) &&
                   StrawberryShake.Internal.ComparisonHelper.SequenceEqual(TutorialAssets, other.TutorialAssets);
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

            return Equals((Product_Product_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    for (var i = 0; i < Licenses.Count; i++)
                    {
                        hashCode ^= 397 * Licenses[i]!.GetHashCode();
                    }
                }
                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (RatingInfo is not null)
                {
                    hashCode ^= 397 * RatingInfo.GetHashCode();
                }
                if (CurrentUserReview is not null)
                {
                    hashCode ^= 397 * CurrentUserReview.GetHashCode();
                }
                if (LatestReviews is not null)
                {
                    for (var i = 0; i < LatestReviews.Count; i++)
                    {
                        hashCode ^= 397 * LatestReviews[i]!.GetHashCode();
                    }
                }
                hashCode ^= 397 * ReleaseDate.GetHashCode();
                hashCode ^= 397 * ShortDescription.GetHashCode();
                if (Author is not null)
                {
                    hashCode ^= 397 * Author.GetHashCode();
                }
                for (var i = 0; i < TutorialAssets.Count; i++)
                {
                    hashCode ^= 397 * TutorialAssets[i]!.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Partner_PartnerInfo
        : IEquatable<Product_Product_Partner_PartnerInfo>
        , IProduct_Product_Partner
    {
        public Product_Product_Partner_PartnerInfo(
            string id,
            string name,
            string supportEmail)
        {
            Id = id;
            Name = name;
            SupportEmail = supportEmail;
        }

        public string Id { get; }

        public string Name { get; }

        public string SupportEmail { get; }

        public virtual bool Equals(Product_Product_Partner_PartnerInfo? other)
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

            return Id.Equals(other.Id) &&
                   Name.Equals(other.Name) &&
                   (SupportEmail is null && other.SupportEmail is null || SupportEmail is not null && SupportEmail.Equals(other.SupportEmail));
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

            return Equals((Product_Product_Partner_PartnerInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                if (SupportEmail is not null)
                {
                    hashCode ^= 397 * SupportEmail.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Licenses_ProductPurchaseLicense
        : IEquatable<Product_Product_Licenses_ProductPurchaseLicense>
        , IProduct_Product_Licenses
        , IProductLicense
        , IProductPurchaseLicenseFields
    {
        public Product_Product_Licenses_ProductPurchaseLicense(
            string __typename,
            string id,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price price)
        {
            this.__typename = __typename;
            Id = id;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price Price { get; }

        public virtual bool Equals(Product_Product_Licenses_ProductPurchaseLicense? other)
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

            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   (Price is null && other.Price is null || Price is not null && Price.Equals(other.Price));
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

            return Equals((Product_Product_Licenses_ProductPurchaseLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                if (Price is not null)
                {
                    hashCode ^= 397 * Price.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Licenses_ProductSubscriptionLicense
        : IEquatable<Product_Product_Licenses_ProductSubscriptionLicense>
        , IProduct_Product_Licenses
        , IProductLicense
        , IProductSubscriptionLicenseFields
    {
        public Product_Product_Licenses_ProductSubscriptionLicense(
            string __typename,
            string id,
            BillingCycle billingCycle,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            this.__typename = __typename;
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public BillingCycle BillingCycle { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

        public virtual bool Equals(Product_Product_Licenses_ProductSubscriptionLicense? other)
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

            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   BillingCycle.Equals(other.BillingCycle) &&
                   (Price is null && other.Price is null || Price is not null && Price.Equals(other.Price));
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

            return Equals((Product_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * BillingCycle.GetHashCode();
                if (Price is not null)
                {
                    hashCode ^= 397 * Price.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Licenses_ProductUsageBasedLicense
        : IEquatable<Product_Product_Licenses_ProductUsageBasedLicense>
        , IProduct_Product_Licenses
        , IProductLicense
    {
        public Product_Product_Licenses_ProductUsageBasedLicense(string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }

        public virtual bool Equals(Product_Product_Licenses_ProductUsageBasedLicense? other)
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

            return __typename.Equals(other.__typename);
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

            return Equals((Product_Product_Licenses_ProductUsageBasedLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();

                return hashCode;
            }
        }
    }
}

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Product_Product_RatingInfo_ProductRatingInfo
        : IEquatable<Product_Product_RatingInfo_ProductRatingInfo>
        , IProduct_Product_RatingInfo
    {
        public Product_Product_RatingInfo_ProductRatingInfo(double? likesRatio)
        {
            LikesRatio = likesRatio;
        }

        public double? LikesRatio { get; }

        public virtual bool Equals(Product_Product_RatingInfo_ProductRatingInfo? other)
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

            return LikesRatio.Equals(other.LikesRatio);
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

            return Equals((Product_Product_RatingInfo_ProductRatingInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                if (LikesRatio is not null)
                {
                    hashCode ^= 397 * (LikesRatio?.GetHashCode() ?? 0);
                }

                return hashCode;
            }
        }
    }
}
