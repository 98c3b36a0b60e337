using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCardHero : ProductCard
{
    /// <summary>
    /// Text and video shown on hero-style cards.
    /// </summary>
    public string HeroText { get; set; }
    public string HeroVideoUrl { get; set; }
}
