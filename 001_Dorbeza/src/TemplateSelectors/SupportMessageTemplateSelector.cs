/*
 * Picks between two templates for support messages by IsFromUser, so user and assistant messages
 * render differently in one list; other items go to the base selector and the container-aware
 * overload reuses the same choice.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Store.Support;

namespace Dorbeza.TemplateSelectors;

public partial class SupportMessageTemplateSelector : DataTemplateSelector
{
    public DataTemplate? UserMessageTemplate { get; set; }
    public DataTemplate? AssistantMessageTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item)
    {
        switch (item)
        {
            case SupportMessage supportMessage:
                return supportMessage.IsFromUser ? UserMessageTemplate : AssistantMessageTemplate;
            default:
                return base.SelectTemplateCore(item);
        }
    }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}
