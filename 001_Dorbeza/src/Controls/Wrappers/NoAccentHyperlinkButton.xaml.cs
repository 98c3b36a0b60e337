/*
 * HyperlinkButton subclass that loads its paired XAML markup, then sets ProtectedCursor so
 * hovering shows the standard arrow instead of the control's default cursor.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls.Wrappers
{
    public sealed partial class NoAccentHyperlinkButton : HyperlinkButton
    {
        public NoAccentHyperlinkButton()
        {
            InitializeComponent();
            ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Arrow);
        }
    }
}
