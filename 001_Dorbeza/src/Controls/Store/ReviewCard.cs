/*
 * A templated WinUI control that shows one review and raises events carrying its
 * ClickCommandParameter review when the template's remove or edit button is clicked, or when its
 * internal click command runs. OnApplyTemplate looks up the named template parts, moves the click
 * handlers onto the new buttons, and replays the property-changed callbacks so the parts match
 * values set before the template existed. The remove and edit buttons are visible only when
 * IsAuthor and IsDeletable are both true. IsExtended picks the "Extended" or "Normal" visual state
 * and clears ClickCommand while true. An automation peer reports the card as a list item, with its
 * position and set size when its parent is an ItemsRepeater.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Models.Store;

namespace Dorbeza.Controls.Store;

/// <summary>
/// A custom control that represents a review
/// </summary>
[TemplatePart(Name = "PART_RemoveButton", Type = typeof(Button))]
[TemplatePart(Name = "PART_EditButton", Type = typeof(Button))]
[TemplatePart(Name = "PART_Status", Type = typeof(FontIcon))]
public partial class ReviewCard : Control
{
    public event EventHandler<Review>? ReviewRemoved;
    public event EventHandler<Review>? ReviewEdited;
    public event EventHandler<Review>? ReviewClicked;

    private readonly ICommand _internalClickCommand;

    private Button? _removeButton;
    private Button? _editButton;
    private FontIcon? _status;

    public ReviewCard()
    {
        DefaultStyleKey = typeof(ReviewCard);

        // Created once and kept; ClickCommand points at it only while the card is not extended.
        _internalClickCommand = new RelayCommand(() =>
        {
            ReviewClicked?.Invoke(this, ClickCommandParameter);
        });

        // Sets the visual state from IsExtended's starting value; OnApplyTemplate sets it again
        // through OnIsExtendedPropertyChanged.
        UpdateExtendedStyles();
    }

    /// <inheritdoc />
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Detach from the previous template's buttons, so a re-applied template leaves no stale or
        // doubled subscriptions.
        if (_removeButton is not null)
        {
            _removeButton.Click -= RemoveButton_Click;
        }

        if (_editButton is not null)
        {
            _editButton.Click -= EditButton_Click;
        }

        _removeButton = GetTemplateChild("PART_RemoveButton") as Button;
        _editButton = GetTemplateChild("PART_EditButton") as Button;
        _status = GetTemplateChild("PART_Status") as FontIcon;

        if (_removeButton is not null)
        {
            _removeButton.Click += RemoveButton_Click;
        }

        if (_editButton is not null)
        {
            _editButton.Click += EditButton_Click;
        }

        // The callbacks never read their argument, so null! only fills the parameter. Replaying
        // them pushes current values into the new parts. It also reassigns ClickCommand from
        // IsExtended, replacing any value set on it earlier.
        OnIsAuthorPropertyChanged(null!);
        OnIsDeletablePropertyChanged(null!);
        OnIsExtendedPropertyChanged(null!);
        OnIsPositivePropertyChanged(null!);
    }

    private void UpdateButtonStates()
    {
        // With either button missing, neither is touched and both keep what the template declares.
        if (_removeButton is null || _editButton is null)
        {
            return;
        }

        // Only IsAuthor true with IsDeletable true shows the buttons; for example, an author whose
        // review is not deletable gets both collapsed.
        if (IsAuthor)
        {
            if (IsDeletable)
            {
                _removeButton.Visibility = Visibility.Visible;
                _editButton.Visibility = Visibility.Visible;
            }
            else
            {
                _removeButton.Visibility = Visibility.Collapsed;
                _editButton.Visibility = Visibility.Collapsed;
            }
        }
        else
        {
            _removeButton.Visibility = Visibility.Collapsed;
            _editButton.Visibility = Visibility.Collapsed;
        }
    }

    private void UpdateExtendedStyles()
    {
        // The true argument asks for the state's transitions to play.
        VisualStateManager.GoToState(this, IsExtended ? "Extended" : "Normal", true);
    }

    private void RemoveButton_Click(object sender, RoutedEventArgs e)
    {
        ReviewRemoved?.Invoke(this, ClickCommandParameter);
    }

    private void EditButton_Click(object sender, RoutedEventArgs e)
    {
        ReviewEdited?.Invoke(this, ClickCommandParameter);
    }

    /// <inheritdoc/>
    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new ReviewCardAutomationPeer(this);
    }

    [GeneratedDependencyProperty]
    public partial string Heading { get; set; }

    [GeneratedDependencyProperty]
    public partial string Text { get; set; }

    [GeneratedDependencyProperty]
    public partial string Author { get; set; }

    [GeneratedDependencyProperty]
    public partial string MetaDate { get; set; }

    [GeneratedDependencyProperty]
    public partial string MetaVersion { get; set; }

    [GeneratedDependencyProperty]
    public partial bool IsDeleting { get; set; }

    [GeneratedDependencyProperty]
    public partial bool IsPositive { get; set; }

    partial void OnIsPositivePropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        if (_status is null)
        {
            return;
        }

        // The glyph, the automation name and the tooltip all follow IsPositive, so the icon's
        // meaning reaches screen readers and hover text as well as sight.
        _status.Glyph = IsPositive ? "\uF19C" : "\uF19A";

        AutomationProperties.SetName(_status, IsPositive ? L.Localized("Positive review") : L.Localized("Negative review"));
        ToolTipService.SetToolTip(_status, IsPositive ? L.Localized("Positive review") : L.Localized("Negative review"));
    }

    [GeneratedDependencyProperty]
    public partial bool IsDeletable { get; set; }

    partial void OnIsDeletablePropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        UpdateButtonStates();
    }

    [GeneratedDependencyProperty]
    public partial bool IsAuthor { get; set; }

    partial void OnIsAuthorPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        UpdateButtonStates();
    }

    [GeneratedDependencyProperty]
    public partial bool IsExtended { get; set; }

    partial void OnIsExtendedPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        // While extended, the internal command that raises ReviewClicked is withdrawn from
        // ClickCommand.
        ClickCommand = IsExtended ? null : _internalClickCommand;
        UpdateExtendedStyles();
    }

    [GeneratedDependencyProperty]
    public partial ICommand? ClickCommand { get; set; }

    [GeneratedDependencyProperty]
    public partial Review ClickCommandParameter { get; set; }

    private sealed class ReviewCardAutomationPeer(ReviewCard owner) : FrameworkElementAutomationPeer(owner)
    {
        private readonly ReviewCard _owner = owner;

        protected override string GetClassNameCore()
        {
            return "ReviewCard";
        }

        protected override string GetNameCore()
        {
            // A null Heading yields an empty name rather than null.
            return _owner.Heading ?? string.Empty;
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.ListItem;
        }

        protected override int GetPositionInSetCore()
        {
            // Only a direct ItemsRepeater parent counts; any other parent falls back to the base
            // peer's answer.
            var itemsRepeater = _owner.Parent as ItemsRepeater;

            if (itemsRepeater is null)
            {
                return base.GetPositionInSetCore();
            }

            // GetElementIndex is zero-based, so index 0 reports position 1.
            return itemsRepeater.GetElementIndex(_owner) + 1;
        }

        protected override int GetSizeOfSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // Null when there is no repeater parent or it has no items source, in which case the
            // base answer is used.
            var sizeOfSet = itemsRepeater?.ItemsSourceView?.Count;

            if (sizeOfSet is null)
            {
                return base.GetSizeOfSetCore();
            }

            return sizeOfSet.GetValueOrDefault();
        }
    }
}
