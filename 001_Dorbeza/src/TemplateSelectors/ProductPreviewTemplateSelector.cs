/*
 * Maps each preview item to the template property for its type (audio, video or image), so one
 * list can show mixed previews. The container-aware overload reuses the same choice, and any other
 * item goes to the base selector.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Store;

namespace Dorbeza.TemplateSelectors;

public partial class ProductPreviewTemplateSelector : DataTemplateSelector
{
    public DataTemplate? AudioPreviewTemplate { get; set; }
    public DataTemplate? VideoPreviewTemplate { get; set; }
    public DataTemplate? ImagePreviewTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item)
    {
        return item switch
        {
            AudioPreview => AudioPreviewTemplate,
            VideoPreview => VideoPreviewTemplate,
            ImagePreview => ImagePreviewTemplate,
            _ => base.SelectTemplateCore(item)
        };
    }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}
