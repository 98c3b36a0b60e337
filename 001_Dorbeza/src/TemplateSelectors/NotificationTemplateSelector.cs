using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Notifications;

namespace Dorbeza.TemplateSelectors;

public partial class NotificationTemplateSelector : DataTemplateSelector
{
    public DataTemplate? ProductUpdateTemplate { get; set; }
    public DataTemplate? GenericTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item)
    {
        // Only product update notifications get their own template; every other item uses
        // GenericTemplate, falling back to the base selector when it is not set.
        return item switch
        {
            ProductUpdateNotification => ProductUpdateTemplate,
            _ => GenericTemplate ?? base.SelectTemplateCore(item)
        };
    }

    /// <summary>
    /// The container is ignored so both overloads always choose the same template.
    /// </summary>
    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}
