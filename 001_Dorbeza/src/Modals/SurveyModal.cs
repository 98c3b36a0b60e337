/*
 * Shows a survey prompt built in code: a fixed heading, the view model's Content text, and buttons
 * that dismiss the modal or run SurveyLinkClickedCommand. OnDisplay and OnDismiss do nothing, so
 * the behaviour lies entirely in the bound commands.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class SurveyModal : UserControl, IModal<SurveyModalViewModel.SurveyModalArgs>
{
    public SurveyModalViewModel ViewModel => (SurveyModalViewModel)DataContext;

    public SurveyModal()
    {
        Content = ModalContent.Panel(
            new TextBlock { Text = L.Localized("We would love to hear from you!"), Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] },
            ModalContent.Text("Content"),
            ModalContent.Buttons(
                ModalContent.CommandButton("Not now", "DismissModalCommand"),
                ModalContent.CommandButton("Take the survey", "SurveyLinkClickedCommand", accent: true)));
    }

    public void OnDisplay(SurveyModalViewModel.SurveyModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
