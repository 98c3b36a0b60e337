/*
 * Builds a resource dictionary whose entries come from its XAML markup, loaded by
 * InitializeComponent.
 */
using Microsoft.UI.Xaml;

namespace Dorbeza.Controls;

public partial class DataTemplates : ResourceDictionary
{
    public DataTemplates()
    {
        this.InitializeComponent();
    }
}
