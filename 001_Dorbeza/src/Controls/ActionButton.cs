using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

public class ActionButton : Control
{
    public ActionButton()
    {
        DefaultStyleKey = typeof(ActionButton);
    }
}
