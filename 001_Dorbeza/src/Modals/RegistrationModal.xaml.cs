/*
 * Code-behind for the registration modal: it builds the XAML-defined view and exposes its data
 * context, typed as the registration view model, through the modal interface.
 */
using Microsoft.UI.Xaml;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class RegistrationModal : IModal<RegistrationModalViewModel.RegistrationModalArgs>
{
    /// <summary>
    /// The cast throws if DataContext holds another type, and returns null while DataContext is
    /// unset.
    /// </summary>
    public RegistrationModalViewModel ViewModel => (RegistrationModalViewModel)DataContext;

    public RegistrationModal()
    {
        InitializeComponent();
    }

    public void OnDisplay(RegistrationModalViewModel.RegistrationModalArgs args)
    {

    }

    public void OnDismiss()
    {

    }
}
