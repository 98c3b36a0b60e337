using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCardElementPack : ProductCard
{
    /// <summary>
    /// Null when the pack has no audio preview.
    /// </summary>
    public string AudioDemoUrl { get; set; }
    public string CardVideoUrl { get; set; }
}
