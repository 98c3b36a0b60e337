/*
 * Notification about a product update, built from a product stub, with bindable product info and
 * action button data.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;

namespace Dorbeza.Models.Notifications;

public partial class ProductUpdateNotification : BaseNotification
{
    [ObservableProperty] public partial ProductStub ProductInfo { get; set; }
    [ObservableProperty] public partial ActionButtonProductData ActionButtonData { get; set; }

    public ProductUpdateNotification(ProductStub productStub, string description)
    {
        // For example, a stub titled "Synth" with latest version "2.1" gives the title "SYNTH
        // 2.1". ActionButtonData is not set here.
        Title = $"{productStub.Title} {productStub.LatestVersion}".ToUpper();
        Description = description;
        ProductInfo = productStub;
    }
}
