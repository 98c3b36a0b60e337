/*
 * A bare templated control drawn by its default style and kept out of tab focus.
 */
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

public sealed class Divider : Control
{
    public Divider()
    {
        base.DefaultStyleKey = typeof(Divider);
        base.IsTabStop = false;
    }
}
