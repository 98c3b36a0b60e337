/*
 * Account-required modal control that builds its XAML layout when constructed and reads its
 * DataContext as the typed view model. The two interfaces let it be shown with typed arguments and
 * dismissed.
 */
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals
{
    /// <summary>
    /// AccountRequiredModalView.
    /// </summary>
    public sealed partial class AccountRequiredModalView : UserControl, IModal<AccountRequiredModalViewModel.AccountRequiredModalArgs>, IDismissibleModal
    {
        /// <summary>
        /// Gets the associated view model.
        /// </summary>
        public AccountRequiredModalViewModel ViewModel => (AccountRequiredModalViewModel)DataContext;

        public AccountRequiredModalView()
        {
            // Loads the XAML markup, so named elements exist only after this call returns.
            InitializeComponent();
        }

        public void OnDisplay(AccountRequiredModalViewModel.AccountRequiredModalArgs args)
        {
        }

        public void OnDismiss()
        {
        }
    }
}
