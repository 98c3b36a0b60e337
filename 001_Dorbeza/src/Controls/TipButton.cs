using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

public class TipButton : Control
{
    public TipButton()
    {
        DefaultStyleKey = typeof(TipButton);
    }
}
