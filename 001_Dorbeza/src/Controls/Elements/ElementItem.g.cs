// Written by hand in the form of the CommunityToolkit.WinUI dependency property generator's output (the generator is not served).
using Microsoft.UI.Xaml;

namespace Dorbeza.Controls.Elements;

partial class ElementItem
{
    public static readonly DependencyProperty QuickPayProcessingProperty = DependencyProperty.Register(
        name: "QuickPayProcessing",
        propertyType: typeof(bool),
        ownerType: typeof(ElementItem),
        typeMetadata: new PropertyMetadata(false));

    public partial bool QuickPayProcessing
    {
        get => (bool)GetValue(QuickPayProcessingProperty);
        set => SetValue(QuickPayProcessingProperty, value);
    }
}
