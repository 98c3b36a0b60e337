/*
 * Reads and deletes the signed-in user's review for a product through the CosmosV2 API, running
 * each request on the thread pool. Deletion asks the user to confirm through a queued dialog, then
 * broadcasts messenger events so other parts of the UI can update and show a toast.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store;
using Dorbeza.MvvmMessages;
using ZalraVex.Core;
using StrawberryShake;
using Task = System.Threading.Tasks.Task;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Services;

public class ReviewService(
    ICosmosV2Api _cosmosApi, 
    ILogger<ReviewService> _logger,
    DialogService _dialogService)
{
    /// <summary>
    /// Fetches review for the currently logged-in user on the product specified
    /// </summary>
    /// <param name="id">The ID of the product to grab a review for</param>
    /// <param name="cancellationToken">A token to allow the request to be cancelled</param>
    /// <returns>null if none or if an error occurred, otherwise the current logged-in user's review for the product</returns>
    public async Task<ValueResult<Review?>> GetReviewForProductAsync(CosmosID id, CancellationToken cancellationToken)
    {
        try
        {
            // EnsureNoErrors throws on GraphQL errors, so failures land in the catch and also
            // yield a null review.
            var result = await Task.Run(async () => await _cosmosApi.GetProductReview.ExecuteAsync(id.Id, cancellationToken));
            result.EnsureNoErrors();
            
            // A missing review and an error both return null, so the caller cannot tell them
            // apart.
            if (result.Data == null || result.Data.ProductReviews_currentCustomerReview == null)
            {
                return (Review?)null;
            }

            return new Review(result.Data.ProductReviews_currentCustomerReview, id);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to fetch review");
            return (Review?)null;
        }
    }

    public async Task<ValueResult> DeleteReviewAsync(Review review, CancellationToken cancellationToken)
    {
        try
        {
            var shouldDelete = await _dialogService.PromptQueuedAsync(
                L.Localized("Are you sure you want to delete this review?"), 
                L.Localized("Delete Review"),
                DialogWindowDisplayHint.Default,
                "Yes", "No");

            // Declining still returns Success, so callers cannot distinguish a cancelled prompt
            // from a completed delete.
            if (!shouldDelete)
            {
                return ValueResult.Success();
            }

            // Set before the request; it is only reset in the catch, so a successful delete leaves
            // it true.
            review.IsDeleting = true;

            var response = await Task.Run(async () => await _cosmosApi.DeleteProductReview.ExecuteAsync(review.ProductId.Id, cancellationToken));
            response.EnsureNoErrors();
        
            // Sent only after the server confirmed the delete, so listeners never drop a review
            // that still exists.
            WeakReferenceMessenger.Default.Send(new ProductReviewUpdatedMessage(ProductReviewUpdatedReason.Deleted, review));
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Review removed"), null, InfoBarSeverity.Success));
            return ValueResult.Success();    
        }
        catch (Exception ex)
        {
            // Undoes the pending flag so the review stops showing as being deleted before the
            // error toast appears.
            review.IsDeleting = false;
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(ex.ToErrorInfo().Message, L.Localized("Review removal failed"), InfoBarSeverity.Error));
            _logger.LogError(ex, "Unable to delete review");
            return ValueResult.Failure(ex);
        }
    }
}
