using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Styles;

public partial class ButtonsResourceDictionary : ResourceDictionary
{
}
