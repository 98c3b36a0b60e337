/*
 * Drives the purchase and review modals' view models from a signed-in container against the test
 * store. The purchase test wraps the store's OrderStatus answer to learn when a pending status has
 * gone out. It then checks that the modal is still processing with no licence granted, and that
 * dismissing it ends the purchase as failed. The review test checks that a submission without a
 * rating is refused and that one with a positive rating reaches the store.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Modals;
using ModalState = Dorbeza.ViewModels.Modals.ConfirmPurchaseModalViewModel.ModalState;

namespace Dorbeza.Tests.Shell;

/// <summary>
/// The modals' view models as the program makes them, against the store stand-in.
/// </summary>
[Collection("ServiceCore")]
public class ModalTests
{
    private static readonly CosmosID PaidLibrary = new(ProductType.Library, "lib-strings");
    /// <summary>
    /// Twice StoreServices.Timeout; it bounds each wait on the purchase's events and task.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

    [Fact]
    public async Task APaidPurchaseStaysPendingAndShowsSo()
    {
        var services = await StoreServices.StartSignedInAsync();
        try
        {
            // Completed the first time the store answers with a pending order.
            // RunContinuationsAsynchronously keeps the test's continuation off the thread that
            // serves the store request.
            var pendingAnswered = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            var orderStatus = services.Server.Store.Operations["OrderStatus"];
            services.Server.Store.Operations["OrderStatus"] = request =>
            {
                var answer = orderStatus(request);
                // The null-conditional lookups let answers without an order or status pass through
                // unchanged.
                if ((string?)answer?["store_getOrder"]?["status"] == "pending")
                {
                    pendingAnswered.TrySetResult();
                }
                return answer;
            };
            var viewModel = services.Get<ConfirmPurchaseModalViewModel>();
            var states = new List<ModalState>();
            var failed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            // The list is locked on every add and every read, since the events may arrive on a
            // thread other than the test's.
            viewModel.StateChanged += (_, state) =>
            {
                lock (states) states.Add(state);
                if (state == ModalState.Error) failed.TrySetResult();
            };

            viewModel.OnDisplay(new ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs(PaidLibrary, AllowTrial: false));
            // After OnDisplay the modal loads its prices asynchronously. The test polls until a
            // total price is set and loading has ended.
            await StoreServices.UntilAsync(() => viewModel.FormattedTotalPrice is not null && !viewModel.IsLoading);
            Assert.Null(viewModel.ErrorInfo);
            Assert.Equal("lic-strings-full", Assert.Single(viewModel.PurchaseOptions).Id);

            // Not awaited: the purchase waits on an order that stays pending, so the test waits
            // for the pending answer instead.
            var purchase = viewModel.PrimaryActionCommand.ExecuteAsync(null);
            await pendingAnswered.Task.WaitAsync(Timeout);

            lock (states) Assert.Equal(ModalState.Processing, states[^1]);
            // While the order is pending the command has not finished, no licence is held and the
            // single order on the store is still pending.
            Assert.False(purchase.IsCompleted);
            Assert.False(services.Get<AccountManager>().HasProductLicense(PaidLibrary));
            Assert.Equal("pending", (string?)Assert.Single(services.Server.Store.Orders.Values)["status"]);

            // Closing while the payment is pending stops the wait: the modal reports the purchase as not done.
            viewModel.OnDismiss();
            await failed.Task.WaitAsync(Timeout);
            await purchase.WaitAsync(Timeout);
            // The dismissed purchase leaves a non-empty PurchaseError and never passes through the
            // Purchased state.
            Assert.False(string.IsNullOrEmpty(viewModel.PurchaseError));
            Assert.DoesNotContain(ModalState.Purchased, states);
        }
        finally
        {
            await services.DisposeAsync();
        }
    }

    [Fact]
    public async Task AReviewWithoutRatingIsRefusedAndAValidOneIsSent()
    {
        var services = await StoreServices.StartSignedInAsync();
        try
        {
            var reviews = services.Get<ReviewService>();
            var viewModel = services.Get<SubmitReviewModalViewModel>();
            viewModel.OnDisplay(new SubmitReviewModalViewModel.SubmitReviewModalArgs(null, null, PaidLibrary));
            viewModel.Author = "Tester";
            viewModel.Heading = "Warm strings";
            viewModel.Text = "Lush and easy to play.";

            // With no rating chosen, the command sets the localized rating message as its error.
            // No review reaches the store, as reading the product's review back gives null.
            await viewModel.SubmitReviewCommand.ExecuteAsync(null);
            Assert.Equal(L.Localized("Please select a rating."), viewModel.ErrorInfo?.Message);
            Assert.Null((await reviews.GetReviewForProductAsync(PaidLibrary, CancellationToken.None)).Value);

            // A positive rating is the only change before the second submit. The stored review
            // then returns all three fields with IsPositive true.
            viewModel.SetReviewPositiveCommand.Execute(null);
            await viewModel.SubmitReviewCommand.ExecuteAsync(null);
            Assert.Null(viewModel.ErrorInfo);
            var sent = (await reviews.GetReviewForProductAsync(PaidLibrary, CancellationToken.None)).Value;
            Assert.NotNull(sent);
            Assert.Equal(("Warm strings", "Lush and easy to play.", "Tester", true), (sent.Heading, sent.Text, sent.Author, sent.IsPositive));
        }
        finally
        {
            await services.DisposeAsync();
        }
    }
}
