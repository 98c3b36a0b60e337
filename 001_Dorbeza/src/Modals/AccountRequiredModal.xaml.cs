/*
 * A dismissible modal user control that takes AccountRequiredModalArgs when displayed and reads
 * its view model from its data context.
 */
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using static Dorbeza.ViewModels.Modals.AccountRequiredModalViewModel;

namespace Dorbeza.Modals;

public sealed partial class AccountRequiredModal 
    : UserControl,
        IModal<AccountRequiredModalArgs>,
        IDismissibleModal
{
    /// <summary>
    /// Hard cast: a null DataContext yields null, but a DataContext of another type throws
    /// InvalidCastException on each access.
    /// </summary>
    public AccountRequiredModalViewModel? ViewModel => (AccountRequiredModalViewModel)DataContext;

    public AccountRequiredModal()
    {
        InitializeComponent();
    }

    public void OnDisplay(AccountRequiredModalArgs args)
    {
        
    }

    public void OnDismiss()
    {
        
    }
}
