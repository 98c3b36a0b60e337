using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class SubmitReviewModal : UserControl, IModal<SubmitReviewModalViewModel.SubmitReviewModalArgs>
{
    public SubmitReviewModalViewModel ViewModel => (SubmitReviewModalViewModel)DataContext;

    public void OnDisplay(SubmitReviewModalViewModel.SubmitReviewModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
