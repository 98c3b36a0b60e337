using System.Runtime.InteropServices;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Tests.Shell;

[Collection("ServiceCore")]
public class SupportRequestTests
{
    [Fact]
    public async Task ASupportRequestCarriesTheMessageTheProductAndWhatTheProgramKnowsOfTheSystem()
    {
        await using var app = await StoreServices.StartAsync();
        var viewModel = app.Get<SupportModalViewModel>();
        viewModel.OnDisplay(new SupportModalViewModel.SupportModalArgs(new CosmosID(ProductType.Application, "app-loopkit"), SupportModalViewModel.View.CustomerSupport, false));
        viewModel.MessageText = "The app does not start.";

        await viewModel.SendCommand.ExecuteAsync(null);

        Assert.Null(viewModel.ErrorInfo);
        Assert.Equal([true, false], viewModel.Messages.Select(m => m.IsFromUser));
        var request = Assert.Single(app.Server.Store.SupportRequests);
        Assert.Equal("The app does not start.", (string?)request["message"]);
        Assert.Equal("app-loopkit", (string?)request["product"]?["productId"]);
        var systemInfo = request["systemInfo"];
        Assert.Equal(Constants.AppVersion, (string?)systemInfo?["hub"]);
        Assert.Contains(Constants.PlatformVersion.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(RuntimeInformation.OSArchitecture.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(L.SystemLanguage.Locale, (string?)systemInfo?["os"]);
    }
}
