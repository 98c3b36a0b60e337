using System.Runtime.InteropServices;
using System.Text.Json.Nodes;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Tests.Shell;

[Collection("ServiceCore")]
public class SupportRequestTests
{
    [Fact]
    public async Task ASupportRequestCarriesWhatTheProgramKnowsOfTheSystem()
    {
        await using var app = await StoreServices.StartAsync();
        var sent = new TaskCompletionSource<JsonObject>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The store's answer to a support request is a status.
        app.Server.Store.Operations["AskSupport"] = request =>
        {
            sent.TrySetResult(request.Variables);
            return new JsonObject { ["help_askSupport"] = new JsonObject { ["status"] = "success" } };
        };
        var viewModel = app.Get<SupportModalViewModel>();
        viewModel.OnDisplay(new SupportModalViewModel.SupportModalArgs(new CosmosID(ProductType.Application, "app-loopkit"), SupportModalViewModel.View.CustomerSupport, false));
        viewModel.MessageText = "The app does not start.";

        await viewModel.SendCommand.ExecuteAsync(null);

        var systemInfo = (await sent.Task.WaitAsync(StoreServices.Timeout))["systemInfo"];
        Assert.Null(viewModel.ErrorInfo);
        Assert.Equal(Constants.AppVersion, (string?)systemInfo?["hub"]);
        Assert.Contains(Constants.PlatformVersion.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(RuntimeInformation.OSArchitecture.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(L.SystemLanguage.Locale, (string?)systemInfo?["os"]);
    }
}
