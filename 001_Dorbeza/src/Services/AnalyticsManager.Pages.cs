using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Views;
using Dorbeza.Views.Tabs;
using Dorbeza.ViewModels;

namespace Dorbeza.Services;

public partial class AnalyticsManager
{
    /// <summary>
    /// This returns null for views that are not listed. For search, the page depends on whether
    /// results were found, and only the first page param is kept.
    /// </summary>
    public static AnalyticsPage? AnalyticsPageFromContent(object content) => content switch
    {
        ElementPackDetailView { DataContext: ElementPackDetailViewModel x } => new AnalyticsPage(
            Page.Product, x.Product?.Id, x.Product?.Title),
        ProductDetailView { DataContext: ProductDetailViewModel x } => new AnalyticsPage(
            Page.Product, x.Product?.Id, x.Product?.Title),
        SearchView { DataContext: SearchViewModel x } => new AnalyticsPage(
            x.AnyResults ? Page.Searchmain : Page.Searchnoresults, null, null, x.GetPageEventParams().FirstOrNull()),
        AppsView => new AnalyticsPage(Page.Apps),
        ElementsView => new AnalyticsPage(Page.Loopsandaudio),
        HomeView => new AnalyticsPage(Page.Home),
        LibraryView => new AnalyticsPage(Page.Library),
        ValvaRenView => new AnalyticsPage(Page.Valvaren),
        NotificationsView => new AnalyticsPage(Page.Notifications),
        PluginsView => new AnalyticsPage(Page.Plugins),
        SettingsView => new AnalyticsPage(Page.Settings),
        CoursesView => new AnalyticsPage(Page.Courses),
        _ => null
    };
}
