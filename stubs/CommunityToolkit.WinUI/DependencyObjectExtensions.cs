// Stand-in for CommunityToolkit.WinUI's visual tree extensions (package CommunityToolkit.WinUI.Extensions,
// not served): FindAscendant and FindDescendants as the app calls them, walking VisualTreeHelper.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace CommunityToolkit.WinUI;

public static class DependencyObjectExtensions
{
    public static T? FindAscendant<T>(this DependencyObject element)
        where T : DependencyObject
    {
        for (var parent = VisualTreeHelper.GetParent(element); parent is not null; parent = VisualTreeHelper.GetParent(parent))
        {
            if (parent is T result)
            {
                return result;
            }
        }

        return null;
    }

    public static IEnumerable<DependencyObject> FindDescendants(this DependencyObject element)
    {
        var count = VisualTreeHelper.GetChildrenCount(element);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            yield return child;

            foreach (var descendant in child.FindDescendants())
            {
                yield return descendant;
            }
        }
    }
}
