/*
 * Builds the review form in code, with the fields, rating icons, error bar and progress bar all
 * bound to the view model by path. The three text boxes bind two-way, so typed text reaches the
 * view model before SubmitReviewCommand runs. The rating buttons only run commands and show glyphs
 * that the view model supplies. OnDisplay and OnDismiss do nothing, which leaves all state in the
 * view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.Modals;

/// <summary>
/// The review form: a thumbs up or down rating, a title, a text and the nickname it is posted
/// under, the error of a refused or failed submit, and submit and cancel.
/// </summary>
public sealed partial class SubmitReviewModal : UserControl, IModal<SubmitReviewModalViewModel.SubmitReviewModalArgs>
{
    public SubmitReviewModalViewModel ViewModel => (SubmitReviewModalViewModel)DataContext;

    public SubmitReviewModal()
    {
        var rating = ModalContent.Buttons(
            RatingButton("PositiveSelectedGlyph", "SetReviewPositiveCommand", "Positive review"),
            RatingButton("NegativeSelectedGlyph", "SetReviewNegativeCommand", "Negative review"));
        // Left-aligned, overriding the right alignment that ModalContent.Buttons gives its panel.
        rating.HorizontalAlignment = HorizontalAlignment.Left;

        Content = ModalContent.Panel(
            ModalContent.Text("WindowTitle", "SubtitleTextBlockStyle"),
            ModalContent.Text("WindowDescription"),
            rating,
            new TextBox { Header = L.Localized("Title") }.Bind(TextBox.TextProperty, "Heading", BindingMode.TwoWay),
            new TextBox { Header = L.Localized("Review"), AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 96 }.Bind(TextBox.TextProperty, "Text", BindingMode.TwoWay),
            new TextBox { Header = L.Localized("Nickname") }.Bind(TextBox.TextProperty, "Author", BindingMode.TwoWay),
            ModalContent.Error(),
            new ProgressBar { IsIndeterminate = true }.Bind(VisibilityProperty, "IsLoading", converter: ProductItemViews.VisibleWhenTrue),
            ModalContent.Buttons(
                ModalContent.CommandButton("Cancel", "DismissModalCommand"),
                ModalContent.CommandButton("Submit", "SubmitReviewCommand", accent: true)));
    }

    /// <summary>
    /// The button shows only an icon, so the localized label becomes its automation name for screen
    /// readers. The glyph comes from the bound path, and the command is bound once.
    /// </summary>
    private static Button RatingButton(string glyphPath, string commandPath, string label)
    {
        var button = new Button { Content = new FontIcon().Bind(FontIcon.GlyphProperty, glyphPath) };
        Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(button, L.Localized(label));
        return button.Bind(ButtonBase.CommandProperty, commandPath, BindingMode.OneTime);
    }

    public void OnDisplay(SubmitReviewModalViewModel.SubmitReviewModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
