/*
 * Builds the tutorial card model from the same three query shapes as the other product cards,
 * using matching constructors. Tutorials carry no version in these records, so each constructor
 * sets LatestVersion to a fixed version 1. The package size is the total FileSize of all tutorial
 * assets. As with plugins, the card-based constructors fix the variant to Release, while the stub
 * constructor derives it from the version type.
 */
#region

using System;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using ZalraVex.Core;

#endregion

namespace Dorbeza.Models.Products.Stubs;

public class TutorialStub : ProductStub
{
    public TutorialStub()
    {
    }

    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public TutorialStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial tutorialStub,
        string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Tutorial, tutorialStub.Id);
        Title = title;
        Subtitle = tutorialStub.Subtitle;
        PartnerName = tutorialStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(tutorialStub.Licenses, ProductVariant.Release);
        // A fixed version 1 stands in for the missing version data, so every tutorial card reports
        // the same LatestVersion.
        LatestVersion = new DorbezaVersion(1);
        Variant = ProductVariant.Release;
        // All tutorial assets are summed, so files of 5 and 7 give 12.
        PackageSize = tutorialStub.TutorialAssets.Sum(x => x.FileSize);
    }

    // From the source-generated client's ProductCardBaseFields fragment
    public TutorialStub(Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial tutorialStub,
        string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Tutorial, tutorialStub.Id);
        Title = title;
        Subtitle = tutorialStub.Subtitle;
        PartnerName = tutorialStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        // The null-forgiving operator suppresses only the compiler warning about Licenses possibly
        // being null.
        License = new CosmosLicenseHolder(tutorialStub.Licenses!, ProductVariant.Release);
        LatestVersion = new DorbezaVersion(1);
        Variant = ProductVariant.Release;
        PackageSize = tutorialStub.TutorialAssets.Sum(x => x.FileSize);
    }

    public TutorialStub(IProductTutorialStub tutorialStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Tutorial, tutorialStub.Id);
        Title = tutorialStub.Title;
        Subtitle = subtitle;
        PartnerName = tutorialStub.Partner.Name;
        IconImageAsset = new ImageAsset(tutorialStub.IconImageUrl);
        // The license and Variant follow the record's version type, so a beta tutorial sets
        // IsBeta.
        License = new CosmosLicenseHolder(tutorialStub.Licenses, tutorialStub.ProductVersionType.ToProductVariant());
        LatestVersion = new DorbezaVersion(1);
        Variant = tutorialStub.ProductVersionType.ToProductVariant();
        PackageSize = tutorialStub.TutorialAssets.Sum(x => x.FileSize);
    }
}
