/*
 * A WinUI user control that serves as a modal taking loading-modal arguments, with its view model
 * read from the DataContext.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class InteractionBlockingLoadingModal : UserControl, IModal<InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>
{
    /// <summary>
    /// The DataContext is cast again on each read, so this yields null when no DataContext is set
    /// and throws InvalidCastException when it holds another type.
    /// </summary>
    public InteractionBlockingLoadingModalViewModel ViewModel => (InteractionBlockingLoadingModalViewModel)DataContext;
    public InteractionBlockingLoadingModal()
    {
        InitializeComponent();
    }
    public void OnDisplay(InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
