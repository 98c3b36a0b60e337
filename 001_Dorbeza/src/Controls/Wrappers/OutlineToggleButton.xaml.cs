/*
 * ToggleButton subclass that adds no logic; its constructor only loads the paired XAML markup via
 * InitializeComponent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Dorbeza.Controls.Wrappers
{
    public sealed partial class OutlineToggleButton : ToggleButton
    {
        public OutlineToggleButton()
        {
            InitializeComponent();
        }
    }
}
