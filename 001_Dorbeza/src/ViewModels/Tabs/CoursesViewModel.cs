/*
 * Fills the courses tab with a fixed set of paid course cards built in code rather than fetched,
 * each of which opens its course address as a web page. CourseProductCard turns a title, author,
 * icon, price and address into a product card with a derived tutorial id and a single USD license,
 * and gives it an Available paid action button. LoadAsync builds three sections of three cards
 * each, and the base refresh command then calls SetInitialState on every card. Both the action
 * button and a card click launch the address through NavigationService and then log a button click
 * event.
 */
using System.Globalization;
using System.Text.RegularExpressions;

using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Dorbeza.CosmosV2;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Tabs;

public partial class CoursesViewModel : SectionBaseViewModel
{
    [WinRT.GeneratedBindableCustomProperty]
    public partial class CourseProductCard : ProductCard
    {
        /// <summary>
        /// Kept from the constructor so the button and card click handlers can launch the page and
        /// tag analytics events with the same id and title.
        /// </summary>
        private readonly Uri _courseUri;
        private readonly CosmosID _id;
        private readonly string _title;

        /// <summary>
        /// Matches any character that is not an ASCII letter, digit, dot or underscore; each match
        /// is removed when building the short title.
        /// </summary>
        [GeneratedRegex(@"[^0-9a-zA-Z\._]")]
        private static partial Regex SpecialCharsRegex();

        public CourseProductCard(string title, string author, ImageAsset icon, decimal amount, Uri courseUri)
        {
            // Example: "Complete Guide to Film Scoring – 3rd Edition" becomes
            // "complete_guide_to_film_scoring_–_3rd_edition" after lowering and replacing spaces,
            // then the dash is stripped, leaving "complete_guide_to_film_scoring__3rd_edition"
            // with a double underscore.
            var shortTitle = SpecialCharsRegex().Replace(title.ToLowerInvariant().Replace(' ', '_'), string.Empty);
            _courseUri = courseUri;
            // The id depends only on the title, so two titles that reduce to the same short title
            // give cards with equal ids, and the base view model updates all cards matching an id
            // together.
            _id = new CosmosID(ProductType.Tutorial, $"ex_t_{shortTitle}");
            _title = title;

            CoverImageAsset = ImageAsset.Blank;

            // The price text is formatted with the en-US culture whatever the user's culture is,
            // then prefixed with US, so 31.99 gives US$31.99 and 35 gives US$35.00.
            ProductInfo = new CourseStub
            {
                Id = _id,
                Title = title,
                Subtitle = author,
                PartnerName = author,
                IconImageAsset = icon,
                License = new CosmosLicenseHolder([new CosmosLicense($"ex_l_{shortTitle}", CurrencyCode.Usd,
                                                        amount, $"US{amount.ToString("C", CultureInfo.CreateSpecificCulture("en-US"))}", null)],
                                                  ProductVariant.Release),
                LatestVersion = new(1),
                Variant = ProductVariant.Release,

                CanTip = false
            };
        }

        /// <summary>
        /// The serviceProvider argument is not used; the command resolves NavigationService from
        /// App.Current.Services when it runs.
        /// </summary>
        public override void SetInitialState(IServiceProvider serviceProvider)
        {
            // The button is set to Available, paid and version 1 with no context menus, without
            // consulting the state manager.
            ActionButtonData = new()
            {
                State = ActionButtonState.Available,
                HasContextMenu = false,
                HasInstalledContextMenu = false,
                IsPaid = true,
                AvailableVersion = new(1),

                InvokeCommand = new AsyncRelayCommand(async () =>
                {
                    await App.Current.Services.GetRequiredService<NavigationService>().LaunchUriAsync(_courseUri);
                    // The click is logged only after the launch call completes, so a launch that
                    // throws logs nothing.
                    AnalyticsManager.Instance.TrackEvent(new(NativeAppEventType.ButtonClick)
                    {
                        Value = "course action",
                        Product = _id,
                        ProductName = _title
                    });
                })
            };
        }

        /// <summary>
        /// Opening the card does the same launch as the action button but logs the value course
        /// card, so the two entry points log different values.
        /// </summary>
        protected override async void OnOpenStorePage()
        {
            await App.Current.Services.GetRequiredService<NavigationService>().LaunchUriAsync(_courseUri);
            AnalyticsManager.Instance.TrackEvent(new(NativeAppEventType.ButtonClick)
            {
                Value = "course card",
                Product = _id,
                ProductName = _title
            });
        }
    }

    [WinRT.GeneratedBindableCustomProperty]
    public partial class CourseStub : ProductStub
    {
    }

    public CoursesViewModel(ILogger<CoursesViewModel> logger, DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // As on the apps tab, a page view is logged for every activation reason except
        // Foregrounded.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new(NativeAppEventType.PageView)
            {
                Page = CosmosV2.Page.Courses
            });
        }
    }

    /// <summary>
    /// Builds everything synchronously with no network access, so the cancellation token is never
    /// checked and a completed task is returned.
    /// </summary>
    protected override Task LoadAsync(CancellationToken cancellationToken)
    {
        // Clearing first means each refresh rebuilds the same nine cards rather than appending to
        // the previous ones.
        Sections.Clear();

        // Each card's icon comes from a packaged resource path and its price is a decimal literal;
        // whole numbers such as 35 still pass through the same en-US currency formatting.
        Sections.Add(new CosmosSection("Scoring", CosmosSection.CosmosSectionStyle.H_Regular, false,
                                       [
                                           new CourseProductCard("Creating Epic Cinematic Compositions", "Sam Carter",
                                                                  new("ms-resource://ZalraVex/Files/Assets/Images/Courses/scoring1.jpg"), 35,
                                                                  new("https://www.groove3.com/products/Creating-Epic-Cinematic-Compositions?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("Complete Guide to Film Scoring – 3rd Edition", "Jordan Blake, Casey Moore",
                                                                  new("ms-resource://ZalraVex/Files/Assets/Images/Courses/scoring2.jpg"), 31.99m,
                                                                  new("https://www.groove3.com/products/Complete-Guide-to-Film-Scoring-3rd-Edition?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("Music Composition for Film and Television", "Alex Rivera",
                                                                  new("ms-resource://ZalraVex/Files/Assets/Images/Courses/scoring3.jpg"), 31.99m,
                                                                  new("https://www.groove3.com/products/Music-Composition-for-Film-and-Television?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2"))
                                       ], false));

        Sections.Add(new CosmosSection("Production & Mixing", CosmosSection.CosmosSectionStyle.H_Regular, false,
                                       [
                                           new CourseProductCard("Music Technology 101", "Robin Hayes", new("ms-resource://ZalraVex/Files/Assets/Images/Courses/production1.jpg"),
                                                                 13.99m, new("https://www.groove3.com/products/Music-Technology-101#productContents?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("Mixing Secrets Explained® Vol. 1", "Taylor Morgan", new("ms-resource://ZalraVex/Files/Assets/Images/Courses/production2.jpg"),
                                                                 20, new("https://www.groove3.com/products/Mixing-Secrets-Explained-Vol-1?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("Production & Mixing Tips & Tricks", "Taylor Morgan", new("ms-resource://ZalraVex/Files/Assets/Images/Courses/production3.jpg"),
                                                                 25, new("https://www.groove3.com/products/Production-Mixing-Tips-Tricks?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2"))
                                        ], false));

        Sections.Add(new CosmosSection("Plugins & Apps", CosmosSection.CosmosSectionStyle.H_Regular, false,
                                       [
                                           new CourseProductCard("Effect Plug-Ins Explained®", "Drew Palmer",
                                                                 new("ms-resource://ZalraVex/Files/Assets/Images/Courses/plugins1.jpg"), 25,
                                                                 new("https://www.groove3.com/products/daw-plug-ins-explained?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("ACE Studio Explained®", "Jamie Quinn",
                                                                  new("ms-resource://ZalraVex/Files/Assets/Images/Courses/plugins2.jpg"), 20,
                                                                  new("https://www.groove3.com/products/ACE-Studio-Explained?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2")),
                                           new CourseProductCard("Virtual Instruments Tips & Tricks", "Taylor Morgan",
                                                                  new("ms-resource://ZalraVex/Files/Assets/Images/Courses/plugins3.jpg"), 25,
                                                                  new("https://www.groove3.com/products/Virtual-Instruments-Tips-Tricks?utm_source=mh&utm_medium=mh-windows&utm_campaign=courses-test-2"))
                                        ], false));

        return Task.CompletedTask;
    }
}
