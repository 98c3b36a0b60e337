using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class SurveyModal : UserControl, IModal<SurveyModalViewModel.SurveyModalArgs>
{
    public SurveyModalViewModel ViewModel => (SurveyModalViewModel)DataContext;

    public void OnDisplay(SurveyModalViewModel.SurveyModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
