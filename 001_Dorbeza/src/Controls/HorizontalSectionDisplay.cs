/*
 * A templated WinUI control shows items in an ItemsRepeater, which a HorizontalSectionLayout
 * splits into groups, and pages through them by sliding a TranslateTransform one group step at a
 * time. Navigation can come from the chevron buttons, a PipsPager, touch or touchpad swipes, or an
 * 8-second dispatcher timer that auto-advances and wraps from the last page back to the first.
 * Every path writes the shared _currentPage and then calls UpdateTransform and UpdateButtons.
 * _ignoreTick lets a manual move cancel the next auto-advance. Template parts are fetched in
 * OnApplyTemplate, and the helpers do nothing until those parts exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// OnApplyTemplate looks each of these parts up by name. A missing or wrongly typed part leaves its
/// field null, and every method that needs that part returns early.
/// </summary>
[TemplatePart(Name = "PART_Heading", Type = typeof(Grid))]
[TemplatePart(Name = "PART_ChevronLeft", Type = typeof(Button))]
[TemplatePart(Name = "PART_ChevronRight", Type = typeof(Button))]
[TemplatePart(Name = "PART_ItemsControl", Type = typeof(ItemsRepeater))]
[TemplatePart(Name = "PART_ItemsRenderTransform", Type = typeof(TranslateTransform))]
[TemplatePart(Name = "PART_ItemsLayout", Type = typeof(HorizontalSectionLayout))]
[TemplatePart(Name = "PART_PipsPager", Type = typeof(PipsPager))]
public class HorizontalSectionDisplay : Control
{
    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register("Title", typeof(string), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(null));

    public static readonly DependencyProperty TitleCommandProperty =
        DependencyProperty.Register("TitleCommand", typeof(ICommand), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(null));

    public static readonly DependencyProperty SectionProperty =
        DependencyProperty.Register("Section", typeof(BaseSection), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(new DefaultSection()));

    public static readonly DependencyProperty ItemTemplateProperty =
        DependencyProperty.Register("ItemTemplate", typeof(object), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register("ItemsSource", typeof(object), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(null));

    public static readonly DependencyProperty PreferredControlWidthProperty =
        DependencyProperty.Register("PreferredControlWidth", typeof(double), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(double.NaN));

    public static readonly DependencyProperty HorizontalSectionSpacingProperty =
        DependencyProperty.Register("HorizontalSectionSpacing", typeof(HorizontalSectionSpacing),
            typeof(HorizontalSectionDisplay),
            new PropertyMetadata(HorizontalSectionSpacing.StretchContent));

    /// <summary>
    /// Changing this starts or stops the timer at once through OnAutoScrollEnabledPropertyChanged,
    /// as long as the window is visible.
    /// </summary>
    public static readonly DependencyProperty AutoScrollEnabledProperty =
        DependencyProperty.Register("AutoScrollEnabled", typeof(bool), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(false, OnAutoScrollEnabledPropertyChanged));

    /// <summary>
    /// The default is left 24, top 16, right 24, bottom 48. UpdateInnerMargin reads only Left and
    /// Right.
    /// </summary>
    public static readonly DependencyProperty InnerMarginProperty =
        DependencyProperty.Register("InnerMargin", typeof(Thickness), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(new Thickness(24, 16, 24, 48), OnInnerMarginPropertyChanged));

    /// <summary>
    /// When this is false, UpdateButtons leaves the PipsPager's page count and selection untouched.
    /// </summary>
    public static readonly DependencyProperty DisplayPagerProperty =
        DependencyProperty.Register("DisplayPager", typeof(bool), typeof(HorizontalSectionDisplay),
            new PropertyMetadata(false));

    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(HorizontalSectionDisplay), new PropertyMetadata(null));

    /// <summary>
    /// Zero-based index of the group on screen. UpdateTransform clamps it to NumberOfGroups - 1
    /// when the layout has groups.
    /// </summary>
    private int _currentPage;
    /// <summary>
    /// The first ManipulationDelta of a gesture sets this and ManipulationCompleted clears it, so
    /// one swipe moves at most one page.
    /// </summary>
    private bool _interactionIgnore;
    /// <summary>
    /// Manual navigation and GoToStart set this flag. The next timer tick clears it and does
    /// nothing, so auto-scroll waits a full extra interval after the user moves.
    /// </summary>
    private bool _ignoreTick;
    /// <summary>
    /// True while the pointer is over the control; timer ticks are skipped during that time.
    /// </summary>
    private bool _isHover;

    /// <summary>
    /// Created on the constructing thread's DispatcherQueue, so the control must be built on a
    /// thread that has one. The Tick handler is attached in OnApplyTemplate.
    /// </summary>
    private readonly DispatcherQueueTimer _timer;

    private Grid? _heading;
    private Button? _chevronLeft;
    private Button? _chevronRight;
    private ItemsRepeater? _itemsControl;
    private TranslateTransform? _itemsRenderTransform;
    private HorizontalSectionLayout? _itemsLayout;
    private PipsPager? _pipsPager;

    public string? Title { get => (string?)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public ICommand? TitleCommand { get => (ICommand?)GetValue(TitleCommandProperty); set => SetValue(TitleCommandProperty, value); }
    public BaseSection? Section { get => (BaseSection?)GetValue(SectionProperty); set => SetValue(SectionProperty, value); }
    public object? ItemTemplate { get => GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public object? ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public double PreferredControlWidth { get => (double)GetValue(PreferredControlWidthProperty); set => SetValue(PreferredControlWidthProperty, value); }
    public HorizontalSectionSpacing HorizontalSectionSpacing { get => (HorizontalSectionSpacing)GetValue(HorizontalSectionSpacingProperty); set => SetValue(HorizontalSectionSpacingProperty, value); }
    public bool AutoScrollEnabled { get => (bool)GetValue(AutoScrollEnabledProperty); set => SetValue(AutoScrollEnabledProperty, value); }
    public Thickness InnerMargin { get => (Thickness)GetValue(InnerMarginProperty); set => SetValue(InnerMarginProperty, value); }
    public bool DisplayPager { get => (bool)GetValue(DisplayPagerProperty); set => SetValue(DisplayPagerProperty, value); }
    public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

    public HorizontalSectionDisplay()
    {
        DefaultStyleKey = typeof(HorizontalSectionDisplay);

        // Template fields are still null at this point, so these three calls return without
        // effect. OnApplyTemplate repeats them once the parts exist.
        UpdateTransform(false);
        UpdateButtons();
        UpdateInnerMargin();

        _timer = DispatcherQueue.GetForCurrentThread().CreateTimer();
        _timer.Interval = TimeSpan.FromSeconds(8);
    }

    /// <summary>
    /// A template can be applied more than once. Handlers are first removed from the previous parts
    /// and from the control itself, then the new parts are fetched, handlers are re-attached, and
    /// the visual state is synced again.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Removing before adding keeps exactly one subscription per event each time the template
        // is reapplied.
        Loaded -= HorizontalSectionDisplay_Loaded;
        Unloaded -= HorizontalSectionDisplay_Unloaded;
        PointerEntered -= HorizontalSectionDisplay_PointerEntered;
        PointerExited -= HorizontalSectionDisplay_PointerExited;
        _timer.Tick -= TimerTick;

        if (_chevronLeft is not null)
        {
            _chevronLeft.Click -= ChevronLeft_Clicked;
        }

        if (_chevronRight is not null)
        {
            _chevronRight.Click -= ChevronRight_Clicked;
        }

        if (_itemsControl is not null)
        {
            _itemsControl.ManipulationCompleted -= ItemsControl_ManipulationCompleted;
            _itemsControl.ManipulationDelta -= ItemsControl_ManipulationDelta;
        }

        if (_itemsLayout is not null)
        {
            _itemsLayout.GroupingChanged -= HorizontalSectionLayout_GroupingChanged;
        }

        if (_pipsPager is not null)
        {
            _pipsPager.SelectedIndexChanged -= PipsPager_SelectedIndexChanged;
        }

        _heading = GetTemplateChild("PART_Heading") as Grid;
        _chevronLeft = GetTemplateChild("PART_ChevronLeft") as Button;
        _chevronRight = GetTemplateChild("PART_ChevronRight") as Button;
        _itemsControl = GetTemplateChild("PART_ItemsControl") as ItemsRepeater;
        _itemsRenderTransform = GetTemplateChild("PART_ItemsRenderTransform") as TranslateTransform;
        _itemsLayout = GetTemplateChild("PART_ItemsLayout") as HorizontalSectionLayout;
        _pipsPager = GetTemplateChild("PART_PipsPager") as PipsPager;

        Loaded += HorizontalSectionDisplay_Loaded;
        Unloaded += HorizontalSectionDisplay_Unloaded;
        PointerEntered += HorizontalSectionDisplay_PointerEntered;
        PointerExited += HorizontalSectionDisplay_PointerExited;
        _timer.Tick += TimerTick;

        if (_chevronLeft is not null)
        {
            _chevronLeft.Click += ChevronLeft_Clicked;
        }

        if (_chevronRight is not null)
        {
            _chevronRight.Click += ChevronRight_Clicked;
        }

        if (_itemsControl is not null)
        {
            _itemsControl.ManipulationCompleted += ItemsControl_ManipulationCompleted;
            _itemsControl.ManipulationDelta += ItemsControl_ManipulationDelta;
        }

        if (_itemsLayout is not null)
        {
            _itemsLayout.GroupingChanged += HorizontalSectionLayout_GroupingChanged;
        }

        if (_pipsPager is not null)
        {
            _pipsPager.SelectedIndexChanged += PipsPager_SelectedIndexChanged;
        }

        UpdateTransform(false);
        UpdateButtons();
        UpdateInnerMargin();
    }

    private void HorizontalSectionDisplay_PointerExited(object sender, PointerRoutedEventArgs e) => _isHover = false;

    private void HorizontalSectionDisplay_PointerEntered(object sender, PointerRoutedEventArgs e) => _isHover = true;

    /// <summary>
    /// Unloaded undoes what Loaded sets up, so reloading the control registers again and restarts
    /// the timer.
    /// </summary>
    private void HorizontalSectionDisplay_Unloaded(object sender, RoutedEventArgs e)
    {
        WeakReferenceMessenger.Default.Unregister<AppVisibilityChangedMessage>(this);
        _timer?.Stop();
    }

    private void HorizontalSectionDisplay_Loaded(object sender, RoutedEventArgs e)
    {
        // WeakReferenceMessenger throws if a recipient registers twice for the same message type.
        // Loaded can fire again after a reload, so the registration is checked first.
        if (!WeakReferenceMessenger.Default.IsRegistered<AppVisibilityChangedMessage>(this))
        {
            // The handler works through the recipient d rather than capturing this. It runs the
            // timer only when the window is visible and auto-scroll is on, and stops it otherwise.
            WeakReferenceMessenger.Default.Register<HorizontalSectionDisplay, AppVisibilityChangedMessage>(this, (d, _) =>
            {
                if (DorbezaWindow.IsWindowVisible && d.AutoScrollEnabled)
                {
                    d._timer?.Start();
                }
                else
                {
                    d._timer?.Stop();
                }
            });
        }

        // The message only arrives when visibility changes, so the current state is applied here
        // on load.
        if (DorbezaWindow.IsWindowVisible && AutoScrollEnabled)
        {
            _timer?.Start();
        }
    }

    private static void OnAutoScrollEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is HorizontalSectionDisplay display)
        {
            if (DorbezaWindow.IsWindowVisible && (bool)e.NewValue)
            {
                display._timer?.Start();
            }
            else
            {
                display._timer?.Stop();
            }
        }
    }

    private static void OnInnerMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is HorizontalSectionDisplay display)
        {
            display.UpdateInnerMargin();
        }
    }

    /// <summary>
    /// Public reset to the first page. _ignoreTick stops the next tick from advancing again
    /// straight away.
    /// </summary>
    public void GoToStart(bool animate)
    {
        _ignoreTick = true;
        _currentPage = 0;

        UpdateTransform(animate);
        UpdateButtons();
    }

    /// <summary>
    /// The guards run in order: missing layout, first-run mode, hover, a pending manual move, and a
    /// single group each skip the tick. Otherwise the tick advances one page with the slow 850 ms
    /// animation, or wraps around after the last page.
    /// </summary>
    private void TimerTick(DispatcherQueueTimer sender, object args)
    {
        if (this._itemsLayout is null)
        {
            return;
        }

        if (FirstRunManager.IsRunning)
        {
            return;
        }

        if (_isHover)
        {
            return;
        }

        if (_ignoreTick)
        {
            _ignoreTick = false;
            return;
        }

        if (this._itemsLayout.NumberOfGroups == 1)
        {
            return;
        }

        this._currentPage++;

        // With 3 groups on page 2, the tick raises the page to 3, which is not below 3, so the
        // wrap animation runs and resets the page to 0.
        if (this._currentPage >= this._itemsLayout.NumberOfGroups)
        {
            CycleTransformEndToStart();
        }
        else
        {
            this.UpdateTransform(true, true);
            this.UpdateButtons();
        }
    }

    /// <summary>
    /// Moves one page forward and clamps at the last group. With 4 groups on page 3, the page
    /// becomes 4 and is clamped back to 3, so the animation just re-targets the same offset.
    /// </summary>
    private void ChevronRight_Clicked(object sender, RoutedEventArgs e)
    {
        if (this._itemsLayout is null)
        {
            return;
        }

        _ignoreTick = true;

        this._currentPage++;

        if (this._currentPage >= this._itemsLayout.NumberOfGroups)
        {
            this._currentPage = this._itemsLayout.NumberOfGroups - 1;
        }

        this.UpdateTransform(true);
        this.UpdateButtons();
    }

    /// <summary>
    /// Moves one page back and clamps at 0. Only the lower bound is checked here, so no layout is
    /// needed.
    /// </summary>
    private void ChevronLeft_Clicked(object sender, RoutedEventArgs e)
    {
        _ignoreTick = true;

        this._currentPage--;
        if (this._currentPage < 0)
        {
            this._currentPage = 0;
        }

        this.UpdateTransform(true);
        this.UpdateButtons();
    }

    /// <summary>
    /// Jumps straight to the page picked in the pager, with the short animation, and cancels the
    /// next auto-advance.
    /// </summary>
    private void PipsPager_SelectedIndexChanged(PipsPager sender, PipsPagerSelectedIndexChangedEventArgs args)
    {
        // UpdateButtons sets the pager to the current page; that echo is not a user navigation.
        if (sender.SelectedPageIndex == this._currentPage)
        {
            return;
        }

        _ignoreTick = true;

        this._currentPage = sender.SelectedPageIndex;
        this.UpdateTransform(true);
        this.UpdateButtons();
    }

    /// <summary>
    /// Reacts only to touch and touchpad. The first delta of a gesture picks the direction: a zero
    /// or rightward X moves back one page and a leftward X moves forward. The chevron handlers are
    /// reused, so the same clamping and _ignoreTick apply.
    /// </summary>
    private void ItemsControl_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
    {
        if (e.PointerDeviceType is not PointerDeviceType.Touch
            and not PointerDeviceType.Touchpad)
        {
            return;
        }

        if (this._interactionIgnore)
        {
            return;
        }

        this._interactionIgnore = true;

        ManipulationDelta delta = e.Delta;

        if (delta.Translation.X >= 0)
        {
            this.ChevronLeft_Clicked(this, new RoutedEventArgs());
        }
        else
        {
            this.ChevronRight_Clicked(this, new RoutedEventArgs());
        }
    }

    private void ItemsControl_ManipulationCompleted(object sender, ManipulationCompletedRoutedEventArgs e)
    {
        this._interactionIgnore = false;
    }

    /// <summary>
    /// Each page is one step of GroupSize + GroupSpacing - Padding.Left to the left. For example,
    /// with GroupSize 600, GroupSpacing 24 and Padding.Left 24 the step is 600, so page 2 sits at X
    /// = -1200. The animation starts from the current X, so a move that interrupts a running slide
    /// continues from where the content is.
    /// </summary>
    private void UpdateTransform(bool animate, bool animateSlow = false)
    {
        if (this._itemsLayout is null || this._itemsRenderTransform is null)
        {
            return;
        }

        // Pulls the page back when the grouping shrinks. For example, on page 4 when the layout
        // drops to 3 groups, the page becomes 2. The NumberOfGroups > 0 check keeps the page from
        // becoming -1 when there are no groups.
        if (this._currentPage > this._itemsLayout.NumberOfGroups - 1 && this._itemsLayout.NumberOfGroups > 0)
        {
            this._currentPage = this._itemsLayout.NumberOfGroups - 1;
        }

        double newOffset = this._currentPage * (this._itemsLayout.GroupSize + this._itemsLayout.GroupSpacing - this._itemsLayout.Padding.Left) * -1;

        if (animate)
        {
            var toXAnimation = new DoubleAnimation
            {
                From = this._itemsRenderTransform.X,
                To = newOffset,
                Duration = animateSlow ? new Duration(TimeSpan.FromMilliseconds(850)) : new Duration(TimeSpan.FromMilliseconds(350)),
                EasingFunction = new ExponentialEase
                {
                    EasingMode = EasingMode.EaseInOut
                }
            };

            Storyboard.SetTarget(toXAnimation, this._itemsRenderTransform);
            Storyboard.SetTargetProperty(toXAnimation, "X");

            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(toXAnimation);
            storyboard.Begin();
        }
        else
        {
            this._itemsRenderTransform.X = newOffset;
        }
    }

    /// <summary>
    /// The wrap runs in two 425 ms stages. First the last page slides one more step left and off
    /// screen (EaseIn). Then X jumps to one step right of the start and eases back to 0 (EaseOut),
    /// so the first page appears to arrive from the right. With a 600 step and 3 groups, X goes
    /// -1200 to -1800, jumps to 600, then returns to 0.
    /// </summary>
    private void CycleTransformEndToStart()
    {
        if (this._itemsLayout is null || this._itemsRenderTransform is null)
        {
            return;
        }

        int endPage = this._itemsLayout.NumberOfGroups - 1;

        double start = endPage * (_itemsLayout.GroupSize + _itemsLayout.GroupSpacing - _itemsLayout.Padding.Left) * -1;
        double endOver = (endPage + 1) * (_itemsLayout.GroupSize + _itemsLayout.GroupSpacing - _itemsLayout.Padding.Left) * -1;
        double offsetFromEnd = _itemsLayout.GroupSize + _itemsLayout.GroupSpacing - _itemsLayout.Padding.Left;
        double offsetToEnd = 0;

        var fromXAnimation = new DoubleAnimation
        {
            From = start,
            To = endOver,
            Duration = new Duration(TimeSpan.FromMilliseconds(425)),
            EasingFunction = new ExponentialEase
            {
                EasingMode = EasingMode.EaseIn
            },

            BeginTime = TimeSpan.FromMilliseconds(0)
        };

        Storyboard.SetTarget(fromXAnimation, _itemsRenderTransform);
        Storyboard.SetTargetProperty(fromXAnimation, "X");

        Storyboard storyboard = new Storyboard();
        storyboard.Children.Add(fromXAnimation);
        // _currentPage stays one past the last group until the first stage completes. Only then is
        // it reset to 0 and the buttons updated.
        storyboard.Completed += (s, e) =>
        {
            this._currentPage = 0;
            // Placing X one step to the right before the second animation starts keeps the first
            // page off screen until it slides in.
            this._itemsRenderTransform.X = offsetFromEnd;
            this.UpdateButtons();

            var toXAnimation = new DoubleAnimation
            {
                From = offsetFromEnd,
                To = offsetToEnd,
                Duration = new Duration(TimeSpan.FromMilliseconds(425)),
                EasingFunction = new ExponentialEase
                {
                    EasingMode = EasingMode.EaseOut
                }
            };

            Storyboard.SetTarget(toXAnimation, this._itemsRenderTransform);
            Storyboard.SetTargetProperty(toXAnimation, "X");

            Storyboard storyboardEnd = new Storyboard();
            storyboardEnd.Children.Add(toXAnimation);
            storyboardEnd.Begin();
        };

        storyboard.Begin();
    }

    /// <summary>
    /// Chevrons are disabled when ItemsSource is null, is an empty IList, or the layout has one
    /// group. Otherwise left is disabled on the first page and right on the last. With 4 groups,
    /// page 0 gives left off and right on, and page 3 gives left on and right off. A non-IList
    /// source skips the empty check.
    /// </summary>
    private void UpdateButtons()
    {
        if (this._pipsPager is null || this._itemsLayout is null || this._chevronLeft is null || this._chevronRight is null)
        {
            return;
        }

        if (this.DisplayPager)
        {
            // The pager update is queued to run later on the dispatcher and reads the fields at
            // that time, so it uses the latest page. PipsPager_SelectedIndexChanged ignores the
            // resulting echo.
            _ = this.DispatcherQueue.TryEnqueue(() =>
            {
                this._pipsPager.NumberOfPages = this._itemsLayout.NumberOfGroups;
                this._pipsPager.SelectedPageIndex = this._currentPage;
            });
        }

        if (this.ItemsSource is null)
        {
            this._chevronLeft.IsEnabled = false;
            this._chevronRight.IsEnabled = false;
            return;
        }

        if (this.ItemsSource is IList list && list.Count == 0)
        {
            this._chevronLeft.IsEnabled = false;
            this._chevronRight.IsEnabled = false;
            return;
        }

        if (this._itemsLayout.NumberOfGroups == 1)
        {
            this._chevronLeft.IsEnabled = false;
            this._chevronRight.IsEnabled = false;
            return;
        }

        if (this._currentPage == 0)
        {
            this._chevronLeft.IsEnabled = false;
        }
        else
        {
            this._chevronLeft.IsEnabled = true;
        }

        if (this._currentPage == this._itemsLayout.NumberOfGroups - 1)
        {
            this._chevronRight.IsEnabled = false;
        }
        else
        {
            this._chevronRight.IsEnabled = true;
        }
    }

    /// <summary>
    /// The heading gets the horizontal inner margins. Both chevrons get a top of 10, a bottom of
    /// -8, and right margins derived from InnerMargin.Right: the default 24 gives 48 for the left
    /// chevron and 21 for the right one.
    /// </summary>
    private void UpdateInnerMargin()
    {
        if (this._heading is null ||
            this._chevronLeft is null ||
            this._chevronRight is null)
        {
            return;
        }

        this._heading.Margin = new Thickness(this.InnerMargin.Left, 0, this.InnerMargin.Right, 0);
        this._chevronLeft.Margin = new Thickness(0, 10, this.InnerMargin.Right + 24, -8);
        this._chevronRight.Margin = new Thickness(0, 10, this.InnerMargin.Right - 3, -8);
    }

    /// <summary>
    /// After the layout regroups, the page is clamped again and the offset is snapped without
    /// animation, so the content never sits between pages.
    /// </summary>
    private void HorizontalSectionLayout_GroupingChanged(object? sender, EventArgs e)
    {
        this.UpdateTransform(false);
        this.UpdateButtons();
    }
}
