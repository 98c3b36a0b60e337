/*
 * List-row variant of a product card that adds a cancel-subscription command and a factory from an
 * existing stub.
 */
using System;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCardListItem : ProductCard
{
    /// <summary>
    /// Adds nothing beyond the base setup, which still has to run to create the action button data.
    /// </summary>
    public override void SetInitialState(IServiceProvider serviceProvider)
    {
        base.SetInitialState(serviceProvider);
    }

    [RelayCommand]
    [property: JsonIgnore]
    private void OnCancelSubscription()
    {
        // Opens the support modal on its cancel-subscription view, passing the product id and
        // whether the license is paid.
        App.Current.Services.GetRequiredService<NavigationService>().DisplayModal<SupportModalViewModel, SupportModalViewModel.SupportModalArgs>(
            new SupportModalViewModel.SupportModalArgs(ProductInfo.Id, SupportModalViewModel.View.CancelSubscription, ProductInfo.License.IsPaid));
    }

    /// <summary>
    /// Leaves AnalyticsParams at its empty default and ActionButtonData unset until SetInitialState
    /// runs.
    /// </summary>
    public static ProductCardListItem FromStub(ProductStub productStub, string coverImageUrl)
    {
        return new ProductCardListItem()
        {
            ProductInfo = productStub,
            CoverImageAsset = new ImageAsset(coverImageUrl),
        };
    }
}
