/*
 * Runs the support dialog. Depending on the display args, it either sends a message to customer
 * support or cancels the product's subscription licence with the message as the reason. OnDisplay
 * resets the conversation, the input and the error each time the dialog is shown. Sending echoes
 * the user's text into the message list, clears the box and performs one GraphQL mutation, then
 * appends a confirmation reply or sets ErrorInfo. While the request runs, IsLoading blocks
 * dismissal, and a successful cancellation refreshes the account's owned products.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store.Support;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

/// <summary>
/// Sends the user's message to customer support, or cancels the subscription behind the product's
/// licence with the message as the reason.
/// </summary>
public partial class SupportModalViewModel : ObservableModalViewModel<SupportModalViewModel.SupportModalArgs>
{
    private readonly GraphQLClient _graphQLClient;
    private readonly AccountManager _accountManager;
    /// <summary>
    /// Stored in OnDisplay because the send command needs the product and mode later; it holds
    /// default values until the first display.
    /// </summary>
    private SupportModalArgs _args;

    public ObservableCollection<SupportMessage> Messages { get; } = [];

    /// <summary>
    /// Each change re-evaluates CanSend, so sending is enabled only when the text has
    /// non-whitespace characters.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SendCommand))]
    public partial string? MessageText { get; set; }

    [ObservableProperty]
    public partial View CurrentView { get; private set; }

    /// <summary>
    /// The dialog can't be closed while a request is running.
    /// </summary>
    public override bool CanDismiss => !IsLoading;

    /// <summary>
    /// Rebuilt on every read, so the title follows CurrentView.
    /// </summary>
    public override ModalConfiguration Configuration => new()
    {
        Title = CurrentView == View.CancelSubscription ? L.Localized("Cancel Subscription") : L.Localized("Contact Support"),
        MinWidth = 400,
        MaxWidth = 700
    };

    public SupportModalViewModel(ILogger<SupportModalViewModel> logger, NavigationService navigationService, GraphQLClient graphQLClient,
                                 AccountManager accountManager)
        : base(logger, navigationService)
    {
        _graphQLClient = graphQLClient;
        _accountManager = accountManager;
    }

    public override void OnDisplay(SupportModalArgs args)
    {
        base.OnDisplay(args);

        _args = args;
        CurrentView = args.View;
        Messages.Clear();
        MessageText = null;
        // Clears the error left from an earlier showing of the same dialog instance.
        ErrorInfo = null;
    }

    private bool CanSend() => !string.IsNullOrWhiteSpace(MessageText);

    [RelayCommand(CanExecute = nameof(CanSend))]
    private async Task OnSendAsync(CancellationToken cancellationToken)
    {
        // The null-forgiving operator is backed by CanSend, which rejects null or whitespace text.
        var text = MessageText!;
        Messages.Add(new SupportMessage { IsFromUser = true, Text = text });
        // Cleared before the request, so the text remains only in the message list; a failure does
        // not put it back in the box.
        MessageText = null;
        ErrorInfo = null;
        IsLoading = true;
        try
        {
            ValueResult result;
            if (_args.View == View.CancelSubscription)
            {
                // Only a subscription licence can be cancelled. With a one-time licence or none,
                // the result is a local failure and the server is never called.
                if (_accountManager.GetProductLicense(_args.Product) is not { IsSubscription: true } license)
                {
                    result = ValueResult.Failure(L.Localized("No subscription was found for this product."));
                }
                else
                {
                    result = await _graphQLClient.ExecuteAsync(CancelCustomerLicenseMutation.Instance,
                        new CancelCustomerLicenseArguments(license.Id, text), cancellationToken: cancellationToken);
                    // Owned products are refreshed only after a successful cancellation, so other
                    // views see the changed licence.
                    if (result.IsSuccess)
                        await _accountManager.UpdateOwnedProductsAsync(cancellationToken);
                }
            }
            else
            {
                // The product type is mapped from the app's enum to the generated API enum.
                var product = new ProductRefInput { ProductId = _args.Product.Id, ProductType = _args.Product.Type.ToMHGenerated<ProductType, CosmosV2.ProductType>() };
                result = await _graphQLClient.ExecuteAsync(AskSupportMutation.Instance,
                    new AskSupportArguments(text, SystemInfo(), product, _accountManager.GetProductLicense(_args.Product)?.Id!, []),
                    cancellationToken: cancellationToken);
            }

            // A failure shows its message, or a localized fallback when it has none, and the
            // user's message stays in the list without a reply.
            if (result.IsFailure)
            {
                ErrorInfo = new ErrorInfo(result.Error ?? L.Localized("Unknown Error"));
                return;
            }

            Messages.Add(new SupportMessage
            {
                IsFromUser = false,
                Text = _args.View == View.CancelSubscription
                    ? L.Localized("Your subscription has been cancelled.")
                    : L.Localized("Thanks, your message has been sent. Our support team will reply by email.")
            });
        }
        catch (Exception e)
        {
            // Any exception, including cancellation through the command's token, is logged and
            // shown as the dialog's error.
            Logger.LogError(e, "Unable to send support request");
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
        }
    }

    // What the program knows of itself and the system: app version, OS version, architecture and language.
    private static SystemInfoInput SystemInfo() => new()
    {
        Hub = Constants.AppVersion,
        Os = $"Windows {Constants.PlatformVersion} ({RuntimeInformation.OSArchitecture}, {L.SystemLanguage.Locale})",
        SystemId = ZalraVexAuth.GetSystemId(),
        Timestamp = DateTimeOffset.UtcNow.ToString("O"),
    };

    public enum View
    {
        CustomerSupport,
        CancelSubscription
    }

    public readonly record struct SupportModalArgs(CosmosID Product, View View, bool IsPaid);
}
