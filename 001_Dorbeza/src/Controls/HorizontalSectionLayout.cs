/*
 * Measuring works out the page width, how many items fit on a page, how wide each item is
 * stretched, and how many pages the children fill, and stores these values on the layout.
 * Arranging reads the stored values, so it relies on a measure pass having run first. Height is
 * the tallest child plus padding. GroupingChanged fires whenever a measure changes the page width,
 * the page count or the items per page.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Dorbeza.Controls;

/// <summary>
/// Lays the items of a horizontal section out in a row of pages ("groups"): each group is as wide
/// as the available width minus the padding and holds as many items of ItemWidth as fit, and the
/// groups follow each other GroupSpacing apart. HorizontalSectionDisplay moves between the groups.
/// </summary>
public class HorizontalSectionLayout : NonVirtualizingLayout
{
    public event EventHandler? GroupingChanged;

    public double ItemWidth { get; set; } = 240;

    public double ItemSpacing { get; set; } = 16;

    public double GroupSpacing { get; set; } = 16;

    public Thickness Padding { get; set; }

    public double GroupSize { get; private set; }

    public int NumberOfGroups { get; private set; }

    /// <summary>
    /// Starts at 1 because ArrangeOverride divides by it.
    /// </summary>
    private int _itemsPerGroup = 1;

    protected override Size MeasureOverride(NonVirtualizingLayoutContext context, Size availableSize)
    {
        var groupSize = Math.Max(0, (double.IsInfinity(availableSize.Width) ? ItemWidth : availableSize.Width) - Padding.Left - Padding.Right);
        // For example, a width of 1000 with ItemWidth 240 and spacing 16 gives (1000 + 16) / 256 =
        // 3.97, so 3 items fit; Math.Max keeps at least 1 on narrow widths.
        var itemsPerGroup = Math.Max(1, (int)((groupSize + ItemSpacing) / (ItemWidth + ItemSpacing)));
        // Stretches the items to fill the page: (1000 - 2 * 16) / 3 = 322.67.
        var itemWidth = (groupSize - (itemsPerGroup - 1) * ItemSpacing) / itemsPerGroup;
        var numberOfGroups = (context.Children.Count + itemsPerGroup - 1) / itemsPerGroup;

        double height = 0;
        foreach (var child in context.Children)
        {
            child.Measure(new Size(itemWidth, availableSize.Height));
            height = Math.Max(height, child.DesiredSize.Height);
        }

        var changed = groupSize != GroupSize || numberOfGroups != NumberOfGroups || itemsPerGroup != _itemsPerGroup;
        GroupSize = groupSize;
        NumberOfGroups = numberOfGroups;
        _itemsPerGroup = itemsPerGroup;
        if (changed)
        {
            GroupingChanged?.Invoke(this, EventArgs.Empty);
        }

        // With unbounded width, only one page plus padding is reported.
        var width = double.IsInfinity(availableSize.Width) ? groupSize + Padding.Left + Padding.Right : availableSize.Width;
        return new Size(width, height + Padding.Top + Padding.Bottom);
    }

    protected override Size ArrangeOverride(NonVirtualizingLayoutContext context, Size finalSize)
    {
        var itemWidth = (GroupSize - (_itemsPerGroup - 1) * ItemSpacing) / _itemsPerGroup;
        for (var i = 0; i < context.Children.Count; i++)
        {
            var group = i / _itemsPerGroup;
            // For example, with 3 items per page, item 4 lands on page 1 in slot 1, at
            // Padding.Left + 1016 + 338.67.
            var x = Padding.Left + group * (GroupSize + GroupSpacing) + (i % _itemsPerGroup) * (itemWidth + ItemSpacing);
            var child = context.Children[i];
            child.Arrange(new Rect(x, Padding.Top, itemWidth, child.DesiredSize.Height));
        }

        return finalSize;
    }
}
