/*
 * Checks how DorbezaWindow.ParseProtocolActivationArguments maps web and zalravex links to a
 * launch area, an argument, a show-window flag and an optional source.
 */
using Dorbeza.Models;

namespace Dorbeza.Tests.Shell;

public class DeepLinkRoutingTests
{
    /// <summary>
    /// Each row gives a link, its expected area and its argument. The argument is compared only for
    /// known areas, so the null in the UnknownProtocol rows is never checked.
    /// </summary>
    [Theory]
    [InlineData("https://store.example/apps", LaunchArea.Apps, null)]
    [InlineData("https://store.example/plugins/velvet-reverb", LaunchArea.ProductView, "velvet-reverb")]
    [InlineData("https://www.store.example/search?q=drums", LaunchArea.Search, "drums")]
    [InlineData("https://store.example/unknown", LaunchArea.UnknownProtocol, null)]
    [InlineData("zalravex://product/store?id=plg-velvet", LaunchArea.ProductView, "plg-velvet")]
    [InlineData("zalravex://product/review?id=plg-velvet", LaunchArea.ProductReview, "plg-velvet")]
    [InlineData("zalravex://search?query=piano", LaunchArea.Search, "piano")]
    [InlineData("zalravex://requestupdatecheck", LaunchArea.RequestUpdateCheck, null)]
    [InlineData("zalravex://somewhere/else", LaunchArea.UnknownProtocol, null)]
    public void LinkOpensItsArea(string link, LaunchArea area, string? argument)
    {
        var arguments = DorbezaWindow.ParseProtocolActivationArguments(new Uri(link));

        Assert.Equal(area, arguments.Area);
        // Every link in this theory must show the window; the launchproduct link in the next test
        // is the case that stays hidden.
        Assert.True(arguments.ShowWindow);
        if (area is not LaunchArea.UnknownProtocol)
        {
            Assert.Equal(argument, arguments.Arguments);
        }
    }

    [Fact]
    public void SignInCallbackKeepsTheWholeLinkAndLaunchProductStaysHidden()
    {
        var callbackUri = new Uri("zalravex://museidcallback?code=abc&utm_source=web");
        var callback = DorbezaWindow.ParseProtocolActivationArguments(callbackUri);
        var launch = DorbezaWindow.ParseProtocolActivationArguments(new Uri("zalravex://launchproduct?from=tray"));

        // For the sign-in callback the argument is the whole link as a string, query included, and
        // utm_source becomes the OptionalSource. For launchproduct the "from" value is the source,
        // the area is Standard and no window is shown.
        Assert.Equal((LaunchArea.DorbezaIdCallback, callbackUri.ToString(), "web"), (callback.Area, callback.Arguments, callback.OptionalSource));
        Assert.Equal((LaunchArea.Standard, false, "tray"), (launch.Area, launch.ShowWindow, launch.OptionalSource));
    }
}
