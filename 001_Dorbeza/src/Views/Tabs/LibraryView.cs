using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Views.Tabs;

public sealed partial class LibraryView : Page
{
}
