/*
 * Turns one item from a product search result into a bindable object with an ID, title, localized
 * type name and icon. FromData checks which of the four supported item interfaces the item
 * implements and calls the matching constructor. Each constructor copies the same fields in the
 * same way, so callers get the same shape whatever the product kind.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;

namespace Dorbeza.Models.Products;

#pragma warning disable IDE0059
public partial class ProductSearchResult : ObservableObject
{
	/// <summary>
	/// Each [ObservableProperty] partial property gets a generated change notification, so bound
	/// views update when it is reassigned.
	/// </summary>
	[ObservableProperty] public partial CosmosID ID { get; set; }
	[ObservableProperty] public partial string Title { get; set; }
	[ObservableProperty] public partial string Type { get; set; }
	[ObservableProperty] public partial ImageAsset IconAsset { get; set; }

	/// <summary>
	/// Any item kind outside the four matched here yields null, so callers must skip or filter null
	/// results.
	/// </summary>
	public static ProductSearchResult? FromData(IProductSearchInline_Products_search_Items item) => item switch {
		IProductSearchInline_Products_search_Items_ProductApplication productApplication => new ProductSearchResult(productApplication),
		IProductSearchInline_Products_search_Items_ProductElementPack productElementPack => new ProductSearchResult(productElementPack),
		IProductSearchInline_Products_search_Items_ProductLibrary productLibrary => new ProductSearchResult(productLibrary),
		IProductSearchInline_Products_search_Items_ProductPlugin productPlugin => new ProductSearchResult(productPlugin),
		_ => null,
	};

	public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductApplication item) {
		ID = new(item.ProductType, item.Id);
		Title = item.Title;
		Type = item.ProductType.ToLocalizedString();
		IconAsset = new(item.IconImageUrl);
	}

	public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductElementPack item) {
		ID = new(item.ProductType, item.Id);
		Title = item.Title;
		Type = item.ProductType.ToLocalizedString();
		IconAsset = new(item.IconImageUrl);
	}

	public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductLibrary item) {
		ID = new(item.ProductType, item.Id);
		Title = item.Title;
		Type = item.ProductType.ToLocalizedString();
		IconAsset = new(item.IconImageUrl);
	}

	public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductPlugin item) {
		ID = new(item.ProductType, item.Id);
		Title = item.Title;
		Type = item.ProductType.ToLocalizedString();
		IconAsset = new(item.IconImageUrl);
	}

	/// <summary>
	/// Returns the title, so any control that shows this object as text displays the product name.
	/// </summary>
	public override string ToString() => Title;
}
