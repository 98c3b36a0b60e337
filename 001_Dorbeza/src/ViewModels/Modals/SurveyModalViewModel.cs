/*
 * Backs a dismissible survey modal: OnDisplay copies the message and the optional link from its
 * arguments into observable properties, and the link command opens that link through
 * NavigationService and then runs DismissModalCommand. With no link it logs a warning and only
 * dismisses.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class SurveyModalViewModel : ObservableModalViewModel<SurveyModalViewModel.SurveyModalArgs>
{
    [ObservableProperty] public partial string Content { get; private set; }
    [ObservableProperty] public partial Uri? SurveyLink { get; private set; }

    public override bool CanDismiss => true;

    /// <summary>
    /// A new configuration is built on each read, with the title passed through Localized.
    /// </summary>
    public override ModalConfiguration Configuration => new()
    {
        Title = "We would love to hear from you!".Localized(),
        MinWidth = 350,
        MaxWidth = 700
    };

    public SurveyModalViewModel(
        ILogger<SurveyModalViewModel> logger,
        NavigationService navigationService
    ) : base(logger, navigationService)
    {
    }

    public override void OnDisplay(SurveyModalArgs args)
    {
        base.OnDisplay(args);

        Content = args.Content;
        SurveyLink = args.SurveyLink;
    }

    [RelayCommand]
    async Task OnSurveyLinkClickedAsync()
    {
        if (SurveyLink == null)
        {
            Logger.LogWarning("Survey link is not set.");
            await DismissModalCommand.ExecuteAsync(null);
            return;
        }

        await NavigationService.LaunchUriAsync(SurveyLink);
        await DismissModalCommand.ExecuteAsync(null);
    }
    public readonly record struct SurveyModalArgs(
        string Content,
        Uri? SurveyLink
    )
    {
        /// <summary>
        /// Explicit get-only properties replace the generated init-only ones, so these values
        /// cannot be reassigned in a with-expression after construction.
        /// </summary>
        public string Content { get; } = Content;
        public Uri? SurveyLink { get; } = SurveyLink;

        /// <summary>
        /// A null or empty userId gives the plain survey link; otherwise the id is appended to the
        /// link's fragment as user_id.
        /// </summary>
        public static SurveyModalArgs AudacityWithUserId(string userId)
        {
            return new SurveyModalArgs
            (
                Content: "Thank you for being an Audacity user! We would love to learn more on what tools you would like to see added to ZalraVex and Audacity with this 2 minute survey.",
                SurveyLink: new Uri(string.IsNullOrEmpty(userId)
                    ? "https://survey.example/to/feedback"
                    : $"https://survey.example/to/feedback#user_id={userId}")
            );
        }
    }
}
