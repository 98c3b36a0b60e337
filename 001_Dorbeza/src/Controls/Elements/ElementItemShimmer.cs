/*
 * A templated control with no logic of its own; its look comes from the default style found for
 * its type.
 */
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Foundation;

namespace Dorbeza.Controls.Elements
{
    public sealed class ElementItemShimmer : Control
    {
        public ElementItemShimmer()
        {
            // Without this key no default template is applied, so the control draws nothing.
            DefaultStyleKey = typeof(ElementItemShimmer);
        }
    }
}
