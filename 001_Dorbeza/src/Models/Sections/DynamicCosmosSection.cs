/*
 * Describes a product section built from search settings. Its navigate command opens a full
 * products view driven by those same settings.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Services;
using Dorbeza.Views;
using System.Collections.Generic;

namespace Dorbeza.Models.Sections;

#pragma warning disable IDE0059
public class DynamicCosmosSection : CosmosSection
{
	/// <summary>
	/// Read-only set of search options. The nullable members can be left without a value.
	/// </summary>
	public readonly struct DynamicCosmosSectionData {
		public string Title { get; init; }

		public ProductSearchOrdering Ordering { get; init; }
		public ProductSearchPriceFilter PriceFilter { get; init; }
		public ProductSearchOnSaleFilter? OnSaleFilter { get; init; }
		public ProductType? ProductType { get; init; }
		public string? PartnerId { get; init; }
		public string? SearchTerm { get; init; }
	}

	public DynamicCosmosSectionData Data { get; }

	public DynamicCosmosSection(string title, CosmosSectionStyle style, bool isShuffled, IEnumerable<ProductCard> items, DynamicCosmosSectionData data) : base(title, style, isShuffled, items, false, data.Title) {
		Data = data;

		// The command reads Data when it runs and passes it as the navigation parameter, with an
		// entrance transition.
		NavigateCommand = new RelayCommand(() => {
			App.Current.Services.GetRequiredService<NavigationService>().NavigateTo<DynamicProductsView>(Data, new EntranceNavigationTransitionInfo());
		});
	}
}
