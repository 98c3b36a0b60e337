/*
 * WinUI user control shown as a dismissible modal, taking PermissionModalViewModel arguments; its
 * view model is read from DataContext.
 */
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Modals;


public sealed partial class PermissionModal : UserControl, IModal<PermissionModalViewModel.PermissionModalArgs>, IDismissibleModal
{
	/// <summary>
	/// Hard cast: a DataContext of another type throws InvalidCastException, while a null
	/// DataContext yields null.
	/// </summary>
	public PermissionModalViewModel ViewModel => (PermissionModalViewModel)DataContext;
	public PermissionModal() => InitializeComponent();


	public void OnDisplay(PermissionModalViewModel.PermissionModalArgs args)
	{
	}

	public void OnDismiss()
	{
	}
}
