/*
 * Drives the modal where the user writes a new product review or edits their existing one.
 * OnDisplay fills the form from the modal arguments, the product's item state and the signed-in
 * account, then either marks the form loaded or runs LoadExistingReviewCommand to fetch the user's
 * review from ReviewService. OnSubmitReviewAsync validates the form, sends the rating and optional
 * text through the Cosmos API, broadcasts created or updated messages, marks the product as
 * reviewed in the on-disk review cache and dismisses the modal. IsLoading gates the rating
 * commands, submission and dismissal, and _isUpdatingReview decides whether a submission counts as
 * an update or a creation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Caching;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Services.Caching;
using ZalraVex.Core;

namespace Dorbeza.ViewModels.Modals
{
    public partial class SubmitReviewModalViewModel : ObservableModalViewModel<SubmitReviewModalViewModel.SubmitReviewModalArgs>
    {
        #region Args

        /// <summary>
        /// Arguments for OnDisplay: ExistingReview pre-fills the form, a non-null InitialIsPositive
        /// overrides its rating, Product is the product being reviewed, and
        /// ShouldLoadExistingReview fetches the user's review from the service instead of relying
        /// on ExistingReview alone.
        /// </summary>
        public record struct SubmitReviewModalArgs(Review? ExistingReview, bool? InitialIsPositive, CosmosID Product, bool ShouldLoadExistingReview = false)
        {
            public readonly Review? ExistingReview { get; } = ExistingReview;
            public readonly bool? InitialIsPositive { get; } = InitialIsPositive;
            public readonly CosmosID Product { get; } = Product;
            public readonly bool ShouldLoadExistingReview { get; } = ShouldLoadExistingReview;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Set from the arguments in OnDisplay and replaced by the product id of a review loaded in
        /// LoadExistingReviewAsync; a default value blocks both display and submission.
        /// </summary>
        public CosmosID ProductId { get; private set; }

        #endregion
        #region Observable properties

        [ObservableProperty]
        public partial string? Heading { get; set; }

        [ObservableProperty]
        public partial string? Text { get; set; }

        [ObservableProperty]
        public partial string? Author { get; set; }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(CreatedAtFormatted))]
        public partial DateTime CreatedAt { get; set; } = DateTime.Now;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(CreatedAtFormatted))]
        public partial DateTime? EditedAt { get; set; }

        /// <summary>
        /// Shows the creation date (day, full month name, four-digit year) unless there is an edit
        /// time that differs from it, in which case the edit date is shown after the localized
        /// "Updated" label.
        /// </summary>
        public string CreatedAtFormatted
        {
            get
            {
                return EditedAt is null || EditedAt == CreatedAt
                    ? CreatedAt.ToString("d MMMM yyyy")
                    : $"{L.Localized("Updated")} - {EditedAt.Value.ToString("d MMMM yyyy")}";
            }
        }

        /// <summary>
        /// Null means no rating has been chosen yet, which OnSubmitReviewAsync rejects.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(PositiveSelectedGlyph))]
        [NotifyPropertyChangedFor(nameof(NegativeSelectedGlyph))]
        public partial bool? IsPositive { get; set; }

        /// <summary>
        /// The first glyph is returned only when IsPositive is true, so a null rating displays the
        /// same as a negative one here.
        /// </summary>
        public string PositiveSelectedGlyph
        {
            get { return IsPositive == true ? "\uF19C" : "\uF19D"; }
        }

        /// <summary>
        /// The first glyph is returned only when IsPositive is false, so a null rating displays the
        /// same as a positive one here.
        /// </summary>
        public string NegativeSelectedGlyph
        {
            get { return IsPositive == false ? "\uF19A" : "\uF19B"; }
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(WindowTitle))]
        [NotifyPropertyChangedFor(nameof(WindowDescription))]
        public partial string? ProductName { get; set; }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(ProductVersionShortString))]
        public partial DorbezaVersion? ProductVersion { get; set; }

        public string? ProductVersionShortString
        {
            get { return ProductVersion?.ToShortString(); }
        }

        /// <summary>
        /// Also used as the modal title through Configuration; an empty or null ProductName falls
        /// back to the localized generic title.
        /// </summary>
        public string WindowTitle
        {
            get
            {
                if (!string.IsNullOrEmpty(ProductName))
                {
                    return $"Review {ProductName}";
                }

                return L.Localized("Review Product");
            }
        }

        public string WindowDescription
        {
            get
            {
                if (!string.IsNullOrEmpty(ProductName))
                {
                    return $"Enjoying {ProductName}? Leave a review for others to see.";
                }

                return "Leave a review for others to see.";
            }
        }

        #endregion
        #region Observable state properties

        /// <summary>
        /// Blocks closing the modal while a load or submission is in progress.
        /// </summary>
        public override bool CanDismiss => !IsLoading;
        /// <summary>
        /// A new configuration is built on each read, so the title follows the current ProductName.
        /// </summary>
        public override ModalConfiguration Configuration => new ModalConfiguration
        {
            Title = WindowTitle,
            MinWidth = 480,
            MaxWidth = 480,
            MinHeight = 310,
        };

        #endregion
        #region Fields & Services

        private readonly ZalraVexStateManager _zalraVexStateManager;
        private readonly ICosmosV2Api _cosmosApi;
        private readonly AccountManager _accountManager;
        private readonly ReviewService _reviewService;
        private readonly ProductReviewCache _productReviewCache;

        /// <summary>
        /// True once an existing review has been supplied or loaded; it selects the Updated or
        /// Created reason and toast after a successful submission.
        /// </summary>
        private bool _isUpdatingReview = false;

        #endregion
        #region Constructor

        public SubmitReviewModalViewModel(
            ILogger<SubmitReviewModalViewModel> logger,
            NavigationService navigationService,
            ZalraVexStateManager zalraVexStateManager,
            ICosmosV2Api cosmosApi,
            AccountManager accountManager,
            ReviewService reviewService,
            ProductReviewCache productReviewCache)
            : base(logger, navigationService)
        {
            _zalraVexStateManager = zalraVexStateManager;
            _cosmosApi = cosmosApi;
            _accountManager = accountManager;
            _reviewService = reviewService;
            _productReviewCache = productReviewCache;
        }

        #endregion
        #region Send code

        /// <summary>
        /// Order matters: the existing review is applied first, InitialIsPositive then overrides
        /// its rating, and ProductId is finally replaced by args.Product. The exception for a
        /// default product id is thrown only after the fields have already been set.
        /// </summary>
        public override void OnDisplay(SubmitReviewModalArgs args)
        {
            base.OnDisplay(args);

            if (args.ExistingReview is not null)
            {
                ProductId = args.ExistingReview.ProductId;
                Heading = args.ExistingReview.Heading;
                Text = args.ExistingReview.Text;
                CreatedAt = args.ExistingReview.CreatedAt;
                EditedAt = args.ExistingReview.EditedAt;
                IsPositive = args.ExistingReview.IsPositive;
                _isUpdatingReview = true;
            }
            else
            {
                // Resets the creation time on every display without an existing review, so a new
                // review is stamped with the current time.
                CreatedAt = DateTime.Now;
                _isUpdatingReview = false;
            }

            if (args.InitialIsPositive is not null)
            {
                IsPositive = args.InitialIsPositive.Value;
            }

            ProductId = args.Product;
            ItemState? state = _zalraVexStateManager.GetItemState(ProductId);

            if (state is not null)
            {
                ProductName = state.Name;
                // A default version is stored as null, so no version string is sent on submission.
                ProductVersion = state.Version != default ? state.Version : null;
            }
            else
            {
                ProductName = null;
                ProductVersion = null;
            }

            // Pre-fills the nickname from the account; it stays null when no user is signed in,
            // which fails the nickname check on submit.
            Author = _accountManager.User?.Nickname;

            if (ProductId == default)
            {
                throw new Exception("A valid CosmosId was not provided to the CreateReview modal!");
            }

            // When no load is requested the form counts as loaded right away; otherwise IsLoaded
            // is set only if the fetch succeeds.
            if (args.ShouldLoadExistingReview)
            {
                LoadExistingReviewCommand.Execute(null);
            }
            else
            {
                IsLoaded = true;
            }

            AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(CosmosV2.NativeAppEventType.PageView)
            {
                Page = Page.Submitreview,
                Product = ProductId,
                ProductName = ProductName
            });
        }

        /// <summary>
        /// On failure only ErrorInfo is set and IsLoaded keeps its previous value, so OnRetry runs
        /// the load again. On success a found review overwrites the form, including any
        /// InitialIsPositive rating, while a null result starts a new review.
        /// </summary>
        [RelayCommand]
        private async Task LoadExistingReviewAsync(CancellationToken cancellationToken)
        {
            IsLoading = true;
            ErrorInfo = null;

            var result = await _reviewService.GetReviewForProductAsync(ProductId, cancellationToken);

            if (result.IsFailure)
            {
                ErrorInfo = new ErrorInfo(result.Error);
            }
            else if (result.IsSuccess)
            {
                IsLoaded = true;

                if (result.Value is not null)
                {
                    ProductId = result.Value.ProductId;
                    Heading = result.Value.Heading;
                    Text = result.Value.Text;
                    CreatedAt = result.Value.CreatedAt;
                    EditedAt = result.Value.EditedAt;
                    IsPositive = result.Value.IsPositive;
                    _isUpdatingReview = true;
                }
                else
                {
                    CreatedAt = DateTime.Now;
                    _isUpdatingReview = false;
                }
            }

            IsLoading = false;
        }

        [RelayCommand]
        private void OnSetReviewPositive()
        {
            if (IsLoading)
            {
                return;
            }

            IsPositive = true;
        }

        [RelayCommand]
        private void OnSetReviewNegative()
        {
            if (IsLoading)
            {
                return;
            }

            IsPositive = false;
        }

        [RelayCommand]
        private void OnRetry()
        {
            if (IsLoaded)
            {
                ErrorInfo = null;
            }
            else
            {
                LoadExistingReviewCommand.Execute(null);
            }
        }

        /// <summary>
        /// The checks run in this order: product id, nickname, heading when text is present, then
        /// rating. For example, an empty heading with text "Great" is rejected, while empty heading
        /// and text are accepted as a rating-only review.
        /// </summary>
        [RelayCommand]
        private async Task OnSubmitReviewAsync()
        {
            if (IsLoading)
            {
                return;
            }

            try
            {
                IsLoading = true;
                ErrorInfo = null;

                if (ProductId == default)
                {
                    ErrorInfo = new ErrorInfo(L.Localized("Something went wrong."))
                    {
                        Title = L.Localized("Review submission failed")
                    };
                    return;
                }
                if (string.IsNullOrWhiteSpace(Author))
                {
                    ErrorInfo = new ErrorInfo(L.Localized("Please enter a nickname."))
                    {
                        Title = L.Localized("Review submission failed")
                    };
                    return;
                }
                else if (string.IsNullOrWhiteSpace(Heading) && !string.IsNullOrWhiteSpace(Text))
                {
                    ErrorInfo = new ErrorInfo(L.Localized("Please add a title when including a review text."))
                    {
                        Title = L.Localized("Review submission failed")
                    };
                    return;
                }
                else if (IsPositive is null)
                {
                    ErrorInfo = new ErrorInfo(L.Localized("Please select a rating."))
                    {
                        Title = L.Localized("Review submission failed")
                    };
                    return;
                }

                ProductReviewTextInput? reviewInput = null;

                // reviewInput stays null for a rating-only review; only spaces are trimmed, so
                // tabs or newlines at the ends are kept.
                if (!string.IsNullOrWhiteSpace(Heading) || !string.IsNullOrWhiteSpace(Text))
                {
                    reviewInput = new ProductReviewTextInput() { Text = Text?.Trim(' '), Title = Heading?.Trim(' ') };
                }

                // The API call runs through Task.Run, and any exception from it or from
                // EnsureNoErrors goes to the catch below, which leaves the modal open with the
                // error shown.
                await Task.Run(async () => (await _cosmosApi.SubmitProductReview.ExecuteAsync(
                   ProductId.Id, ProductId.Type,
                   ProductVersion?.ToShortString(),
                   (bool)IsPositive ? ProductRating.Like : ProductRating.Dislike,
                   reviewInput,
                   Author
               )).EnsureNoErrors());

                // A changed nickname triggers a profile refresh, so the account's User reflects
                // the new nickname before the review is built from it.
                if (!string.Equals(Author, _accountManager.User?.Nickname))
                {
                    await _accountManager.RefreshUserProfileAsync();
                }

                if (_isUpdatingReview)
                {
                    // The edit time is set before building the Review, so the broadcast review
                    // carries it.
                    EditedAt = DateTime.Now;
                    // The review is built from this view model's current values and the user's id,
                    // or an empty string when no user is signed in.
                    Review submittedReview = new Review(this, _accountManager.User?.Id ?? string.Empty);

                    Messenger.Send(new ProductReviewUpdatedMessage(ProductReviewUpdatedReason.Updated, submittedReview));
                    Messenger.Send(new InformationToastMessage(L.Localized("Review updated"), null, Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success));
                }
                else
                {
                    Review submittedReview = new Review(this, _accountManager.User?.Id ?? string.Empty);

                    Messenger.Send(new ProductReviewUpdatedMessage(ProductReviewUpdatedReason.Created, submittedReview));
                    Messenger.Send(new InformationToastMessage(L.Localized("Review submitted"), null, Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success));
                }

                // Update the review cache with the latest information.
                await _productReviewCache.LoadFromDiskAsync();

                // The cache is reloaded from disk before being changed so that other stored
                // entries are kept; a product with no entry gets a new Cache.
                ProductReviewCache.Cache cache = _productReviewCache.GetValue(ProductId.Id) ?? new ProductReviewCache.Cache();
                cache.UserHasReviewed = true;

                _productReviewCache.UpdateCache(CacheUpdateMode.AddOrUpdate, ProductId.Id, cache);
                await _productReviewCache.SaveToDiskAsync();

                // IsLoading is cleared before dismissing because CanDismiss depends on it.
                IsLoading = false;
                DismissModalCommand.Execute(null);
            }
            catch (Exception ex)
            {
                ErrorInfo = ex.ToErrorInfo();
                Logger.LogError(ex, "Unable to submit review");
            }
            finally
            {
                // Also runs after each validation return, so the form is usable again after any
                // error.
                IsLoading = false;
            }
        }

        #endregion
    }
}
