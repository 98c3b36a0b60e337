/*
 * Shows one element as a templated card control. After the template is applied, the control looks
 * up its named parts, wires pointer, key, drag and click handlers, and refreshes the card's
 * dimming and purchase buttons from the bound ElementStub. Changes to Element,
 * AreOtherElementsSelected and QuickPayEnabled arrive through dependency property callbacks, which
 * move PropertyChanged subscriptions to the new element and re-run the same update methods.
 * Playback, navigation and info actions go to template parts or to the element's commands, while
 * purchases go either straight through AccountManager as quick pay or through a WalletFlyout. The
 * _pointerInside flag, set by pointer events, is shared by the hover visual states and the
 * playback tap handling.
 */
using System;
using System.Threading.Tasks;

using CommunityToolkit.WinUI;

using CommunityToolkit.Mvvm.Messaging;

using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Animation;

using Dorbeza.Helpers;

using Dorbeza.Models;

using Dorbeza.MvvmMessages;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Stubs;
using CommunityToolkit.WinUI.Animations;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Dorbeza.Extensions;
using Dorbeza.Converters;
using Dorbeza.Services;

namespace Dorbeza.Controls.Elements;

[TemplatePart( Name = "Part_RootGrid", Type = typeof( Grid ) )]
[TemplatePart( Name = "Part_PlaybackButton", Type = typeof( PlaybackButton ) )]
[TemplatePart( Name = "Part_PlaybackButtonHolder", Type = typeof( Grid ) )]
[TemplatePart( Name = "Part_TipButton", Type = typeof( TipButton ) )]
[TemplatePart( Name = "Part_InfoButton", Type = typeof( Button ) )]
[TemplatePart( Name = "Part_PackHyperlink", Type = typeof( Hyperlink ) )]
[TemplatePart( Name = "Part_PartnerHyperlink", Type = typeof( Hyperlink ) )]
[TemplatePart( Name = "Part_PurchaseButton", Type = typeof( Button ) )]
[TemplatePart( Name = "Part_QuickPayButton", Type = typeof( Button ) )]
[TemplatePart( Name = "Part_ActionButton", Type = typeof( ActionButton ) )]
[TemplatePart( Name = "Part_InfoFlyoutItem", Type = typeof( MenuFlyoutItem ) )]
[TemplatePart( Name = "Part_TipFlyoutItem", Type = typeof( MenuFlyoutItem ) )]

[TemplateVisualState( Name = "Hidden", GroupName = "HoveringStates" )]
[TemplateVisualState( Name = "Shown", GroupName = "HoveringStates" )]
public sealed partial class ElementItem : Control
{
    /// <summary>
    /// Payload for CheckToggled, raised when the bound element's IsSelected changes; Handled is
    /// read after the event returns, and when it is false the card updates its selection opacity at
    /// once.
    /// </summary>
    public class CheckedEventArgs : EventArgs
    {
        private ElementStub _element;
        private bool _handled;

        public CheckedEventArgs( ElementStub element )
        {
            _element = element;
        }

        public bool Handled => _handled;
    }

    /// <summary>
    /// The element this card shows; setting it runs OnElementPropertyChanged, which moves change
    /// subscriptions from the old element to the new one and refreshes the view.
    /// </summary>
    public ElementStub Element
    {
        get => (ElementStub)GetValue( ElementProperty );
        set => SetValue( ElementProperty, value );
    }

    /// <summary>
    /// When true and this element is not selected, the card fades to 0.4 opacity and pointer entry
    /// does not show the hover state.
    /// </summary>
    public bool AreOtherElementsSelected
    {
        get => (bool)GetValue( AreOtherElementsSelectedProperty );
        set => SetValue( AreOtherElementsSelectedProperty, value );
    }

    /// <summary>
    /// One of the inputs to UpdateButtonVisibilities for the purchase and quick-pay buttons;
    /// changing it re-runs that method.
    /// </summary>
    public bool QuickPayEnabled
    {
        get => (bool)GetValue( QuickPayEnabledProperty );
        set => SetValue( QuickPayEnabledProperty, value );
    }

    /// <summary>
    /// True while a mouse, pen or touchpad pointer is over the card. Selection changes use it to
    /// decide hover visibility, and a tap on the playback holder starts playback only while it is
    /// false, as with touch input.
    /// </summary>
    private bool _pointerInside = false;

    /// <summary>
    /// Template parts; any of them is null if the template lacks that name or type, so every use
    /// checks for null first.
    /// </summary>
    private Grid? _rootGrid;
    private PlaybackButton? _playbackButton;
    private Grid? _playbackButtonHolder;
    private TipButton? _tipButton;
    private Button? _infoButton;

    private Hyperlink? _packHyperlink;
    private Hyperlink? _partnerHyperlink;
    private Button? _purchaseButton;
    private Button? _quickPayButton;
    private ActionButton? _actionButton;

    private MenuFlyoutItem? _infoFlyoutItem;
    private MenuFlyoutItem? _tipFlyoutItem;

    /// <summary>
    /// Raised on each IsSelected change of the bound element, before the card applies its own
    /// selection opacity.
    /// </summary>
    public event TypedEventHandler<ElementItem, CheckedEventArgs>? CheckToggled;

    public ElementItem()
    {
        // Makes the control use the default style keyed by this type, which supplies the template
        // with the named parts.
        DefaultStyleKey = typeof( ElementItem );
    }

    /// <summary>
    /// Can run more than once. The parts are fetched again each time, handlers are attached to
    /// them, and the view is synced with any Element and flags that were set before a template
    /// existed.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        _rootGrid = GetTemplateChild( "Part_RootGrid" ) as Grid;
        _playbackButton = GetTemplateChild( "Part_PlaybackButton" ) as PlaybackButton;
        _playbackButtonHolder = GetTemplateChild( "Part_PlaybackButtonHolder" ) as Grid;
        _tipButton = GetTemplateChild( "Part_TipButton" ) as TipButton;
        _infoButton = GetTemplateChild( "Part_InfoButton" ) as Button;
        _packHyperlink = GetTemplateChild( "Part_PackHyperlink" ) as Hyperlink;
        _partnerHyperlink = GetTemplateChild( "Part_PartnerHyperlink" ) as Hyperlink;
        _purchaseButton = GetTemplateChild( "Part_PurchaseButton" ) as Button;
        _quickPayButton = GetTemplateChild( "Part_QuickPayButton" ) as Button;
        _actionButton = GetTemplateChild( "Part_ActionButton" ) as ActionButton;

        _infoFlyoutItem = GetTemplateChild( "Part_InfoFlyoutItem" ) as MenuFlyoutItem;
        _tipFlyoutItem = GetTemplateChild( "Part_TipFlyoutItem" ) as MenuFlyoutItem;

        Bind();
        UpdateSelectionState();
        UpdateButtonVisibilities();
    }

    /// <summary>
    /// Unbind runs first, on the parts just fetched, so a repeated call never leaves the same
    /// handler attached twice to the control or to a part.
    /// </summary>
    private void Bind()
    {
        Unbind();

        // Essentially the DragItemsStarting event of ItemsView can't be used here even though the docs suggest otherwise.
        CanDrag = true;

        PointerEntered += ElementItem_PointerEntered;
        PointerExited += ElementItem_PointerExited;
        PreviewKeyDown += ElementItem_PreviewKeyDown;
        DragStarting += ElementItem_DragStarting;

        if ( _playbackButtonHolder is not null )
        {
            _playbackButtonHolder.Tapped += PlaybackButtonHolder_Tapped;
        }

        if ( _packHyperlink is not null )
        {
            _packHyperlink.Click += PackHyperlink_Click;
        }

        if ( _partnerHyperlink is not null )
        {
            _partnerHyperlink.Click += PartnerHyperlink_Click;
        }

        if ( _purchaseButton is not null )
        {
            // Both purchase buttons share RequestPurchase, which chooses between quick pay and the
            // wallet flyout when the click happens.
            _purchaseButton.Click += RequestPurchase;
        }

        if ( _quickPayButton is not null )
        {
            _quickPayButton.Click += RequestPurchase;
        }

        if ( _infoFlyoutItem is not null )
        {
            _infoFlyoutItem.Click += MenuFlyoutItem_Info_Click;
        }

        if ( _tipFlyoutItem is not null )
        {
            _tipFlyoutItem.Click += MenuFlyoutItem_Tip_Click;
        }
    }

    /// <summary>
    /// Undoes each subscription made by Bind and turns dragging off; removing a handler that is not
    /// attached has no effect, so this is harmless before the first Bind.
    /// </summary>
    private void Unbind()
    {
        CanDrag = false;

        PointerEntered -= ElementItem_PointerEntered;
        PointerExited -= ElementItem_PointerExited;
        PreviewKeyDown -= ElementItem_PreviewKeyDown;
        DragStarting -= ElementItem_DragStarting;

        if ( _playbackButtonHolder is not null )
        {
            _playbackButtonHolder.Tapped -= PlaybackButtonHolder_Tapped;
        }

        if ( _packHyperlink is not null )
        {
            _packHyperlink.Click -= PackHyperlink_Click;
        }

        if ( _partnerHyperlink is not null )
        {
            _partnerHyperlink.Click -= PartnerHyperlink_Click;
        }

        if ( _purchaseButton is not null )
        {
            _purchaseButton.Click -= RequestPurchase;
        }

        if ( _quickPayButton is not null )
        {
            _quickPayButton.Click -= RequestPurchase;
        }

        if ( _infoFlyoutItem is not null )
        {
            _infoFlyoutItem.Click -= MenuFlyoutItem_Info_Click;
        }

        if ( _tipFlyoutItem is not null )
        {
            _tipFlyoutItem.Click -= MenuFlyoutItem_Tip_Click;
        }
    }

    private void ElementItem_PointerEntered( object sender, PointerRoutedEventArgs e )
    {
        // Touch pointers are left out, so touch input never sets _pointerInside or shows the hover
        // state.
        if ( e.Pointer.PointerDeviceType is Microsoft.UI.Input.PointerDeviceType.Mouse or Microsoft.UI.Input.PointerDeviceType.Pen or Microsoft.UI.Input.PointerDeviceType.Touchpad )
        {
            _pointerInside = true;

            // show hover info unless other elements are selected and this one is not
            if ( !( AreOtherElementsSelected && !Element.IsSelected ) )
            {
                VisualStateManager.GoToState( this, "Shown", false );
            }
        }
    }

    private void ElementItem_PointerExited( object sender, PointerRoutedEventArgs e )
    {
        // Cleared for every device type, even touch, which never set it.
        _pointerInside = false;

        VisualStateManager.GoToState( this, "Hidden", false );
    }

    private void ElementItem_PreviewKeyDown( object sender, KeyRoutedEventArgs e )
    {
        // Space triggers the playback button while the card has focus; Handled is set before the
        // async call, so the key is consumed before the event returns.
        if ( e.Key == Windows.System.VirtualKey.Space && _playbackButton is not null )
        {
            e.Handled = true;
            AsyncUtil.RunAsyncVoid( async () => { await _playbackButton.InvokeAsync(); } );
        }
    }

    private void ElementItem_DragStarting( UIElement sender, DragStartingEventArgs args )
    {
        // GetDeferral runs before the first await, while the event is still being raised, and
        // keeps the drag data open while the file is looked up or downloaded; finally completes it
        // even if the lookup throws.
        AsyncUtil.RunAsyncVoid( async () =>
        {
            DragOperationDeferral deferral = args.GetDeferral();

            args.Data.RequestedOperation = DataPackageOperation.Copy;

            try
            {
                ElementsService elementsService = App.Current.Services.GetRequiredService<ElementsService>();
                // May download the file first, and no cancellation is possible, so the drag waits
                // until the file is ready.
                Windows.Storage.StorageFile? elementFile = await elementsService.GetOrDownloadElementFileAsync( Element, CancellationToken.None );

                if ( elementFile is not null )
                {
                    // readOnly: true offers the file to the drop target as read-only. The
                    // requested operation is Copy, so the stored file is never moved.
                    args.Data.SetStorageItems( [elementFile], readOnly: true );
                }
                else
                {
                    // With no file there is nothing to drop, so the drag is cancelled.
                    args.Cancel = true;
                }
            }
            finally
            {
                deferral.Complete();
            }
        } );
    }

    private void PackHyperlink_Click( Hyperlink sender, HyperlinkClickEventArgs args )
    {
        // Runs the command only when it exists and CanExecute returns true; a null Element or a
        // null command does nothing.
        if ( Element?.NavigateToPackCommand?.CanExecute( null ) == true )
        {
            Element.NavigateToPackCommand.Execute( null );
        }
    }

    private void PartnerHyperlink_Click( Hyperlink sender, HyperlinkClickEventArgs args )
    {
        if ( Element?.NavigateToPartnerCommand?.CanExecute( null ) == true )
        {
            Element.NavigateToPartnerCommand.Execute( null );
        }
    }

    /// <summary>
    /// Only the opacity depends on this flag right away; the hover state is rechecked on the next
    /// pointer entry or selection change.
    /// </summary>
    private static void OnAreOtherElementsSelectedChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
        if ( d is ElementItem item )
        {
            item.UpdateSelectionState();
        }
    }

    /// <summary>
    /// Detaching from the old element stops it from calling back into this card after the card is
    /// given a different element.
    /// </summary>
    private static void OnElementPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
        if ( d is ElementItem item )
        {
            // unbind old
            if ( e.OldValue is ElementStub oldElement )
            {
                oldElement.PropertyChanged -= item.Element_PropertyChanged;
                if ( oldElement.ActionButtonData is not null )
                {
                    oldElement.ActionButtonData.PropertyChanged -= item.Element_ActionButtonData_PropertyChanged;
                }
            }

            // bind new
            if ( e.NewValue is ElementStub newElement )
            {
                newElement.PropertyChanged += item.Element_PropertyChanged;
                if ( newElement.ActionButtonData is not null )
                {
                    newElement.ActionButtonData.PropertyChanged += item.Element_ActionButtonData_PropertyChanged;
                }
            }

            // update view
            item.UpdateSelectionState();
            // Runs for a null new value as well, and then returns early because Element is null.
            item.UpdateButtonVisibilities();
        }
    }

    /// <summary>
    /// IsSelected drives both the CheckToggled event and the hover state. For example, when the
    /// element is selected while the mouse is over it, the card shows Shown; when it is deselected
    /// with no pointer inside, it shows Hidden; when it is selected with the pointer outside, or
    /// deselected with the pointer inside, the current state stays.
    /// </summary>
    private void Element_PropertyChanged( object? sender, System.ComponentModel.PropertyChangedEventArgs e )
    {
        if ( e.PropertyName == "IsSelected" )
        {
            CheckedEventArgs args = new( Element );
            CheckToggled?.Invoke( this, args );

            // allow the view to delay state change until the view model has been updated
            if ( !args.Handled )
            {
                UpdateSelectionState();
            }

            if ( Element.IsSelected && _pointerInside ) // show hover info for selected elements when the mouse is inside
            {
                VisualStateManager.GoToState( this, "Shown", false );
            }
            else if ( ( !Element.IsSelected && !_pointerInside ) ) // hide hover info for deselected elements when the mouse is outside
            {
                VisualStateManager.GoToState( this, "Hidden", false );
            }
        }
        else if ( e.PropertyName == "License" )
        {
            UpdateButtonVisibilities();
        }
        else if ( e.PropertyName == "ActionButtonData" )
        {
            // The new ActionButtonData gets a subscription so that later IsOwned changes refresh
            // the buttons.
            if ( Element.ActionButtonData is not null )
            {
                Element.ActionButtonData.PropertyChanged += Element_ActionButtonData_PropertyChanged;
            }

            UpdateButtonVisibilities();
        }
    }

    private void Element_ActionButtonData_PropertyChanged( object? sender, System.ComponentModel.PropertyChangedEventArgs e )
    {
        // Of this object's properties, only ownership affects which buttons show.
        if ( e.PropertyName == "IsOwned" )
        {
            UpdateButtonVisibilities();
        }
    }

    /// <summary>
    /// Does nothing until both the element and the template's root grid exist. Fades the root grid
    /// over 150 ms, easing in toward 0.4 when others are selected and this one is not, and easing
    /// out toward 1 otherwise. For example, with another element selected and this one not, the
    /// grid goes to 0.4; once this one is selected too, it returns to 1.
    /// </summary>
    private void UpdateSelectionState()
    {
        if ( Element is null || _rootGrid is null )
        {
            return;
        }

        if ( AreOtherElementsSelected && !Element.IsSelected )
        {
            AnimationBuilder.Create().Opacity( 0.4d, duration: TimeSpan.FromMilliseconds( 150d ), easingMode: EasingMode.EaseIn ).Start( _rootGrid );
        }
        else
        {
            AnimationBuilder.Create().Opacity( 1d, duration: TimeSpan.FromMilliseconds( 150d ), easingMode: EasingMode.EaseOut ).Start( _rootGrid );
        }
    }

    /// <summary>
    /// All three buttons are recalculated together from the same inputs: ownership, which counts as
    /// false when ActionButtonData is null, the element's License, and, for the two purchase
    /// buttons only, QuickPayEnabled.
    /// </summary>
    private void UpdateButtonVisibilities()
    {
        if ( Element is null )
        {
            return;
        }

        if ( _purchaseButton is not null )
        {
            _purchaseButton.Visibility = ProductCardConverters.HiddenIfPurchasedOrFreeOrQuickPay( Element.ActionButtonData?.IsOwned ?? false, Element.License, QuickPayEnabled );
        }

        if ( _quickPayButton is not null )
        {
            _quickPayButton.Visibility = ProductCardConverters.HiddenIfPurchasedOrFreeOrNotQuickPay( Element.ActionButtonData?.IsOwned ?? false, Element.License, QuickPayEnabled );
        }

        if ( _actionButton is not null )
        {
            _actionButton.Visibility = ProductCardConverters.VisibleIfPurchasedOrFree( Element.ActionButtonData?.IsOwned ?? false, Element.License );
        }
    }

    /// <summary>
    /// Registrations for the three properties above, with defaults of null and false; each change
    /// callback keeps the view in step with the new value.
    /// </summary>
    public static readonly DependencyProperty ElementProperty = DependencyProperty.Register( nameof( Element ), typeof( ElementStub ), typeof( ElementItem ), new PropertyMetadata( null, OnElementPropertyChanged ) );
    public static readonly DependencyProperty AreOtherElementsSelectedProperty = DependencyProperty.Register( nameof( AreOtherElementsSelected ), typeof( bool ), typeof( ElementItem ), new PropertyMetadata( false, OnAreOtherElementsSelectedChanged ) );
    public static readonly DependencyProperty QuickPayEnabledProperty = DependencyProperty.Register( nameof( QuickPayEnabled ), typeof( bool ), typeof( ElementItem ), new PropertyMetadata( false, OnQuickPayEnabledChanged ) );

    private static void OnQuickPayEnabledChanged( DependencyObject s, DependencyPropertyChangedEventArgs e )
    {
        if ( s is ElementItem item )
        {
            if ( Equals( e.OldValue, e.NewValue ) ) // avoid stack overflow
            {
                return;
            }

            item.UpdateButtonVisibilities();
        }
    }

    /// <summary>
    /// Generated dependency property that is true while a quick-pay request is running; the finally
    /// block resets it whether the request succeeds or fails.
    /// </summary>
    [GeneratedDependencyProperty]
    public partial bool QuickPayProcessing { get; set; }

    /// <summary>
    /// Plays only when no hovering pointer is inside, so taps from touch, which never set the flag,
    /// start playback from the holder.
    /// </summary>
    private void PlaybackButtonHolder_Tapped( object sender, TappedRoutedEventArgs e )
    {
        if ( _playbackButton is not null && !_pointerInside )
        {
            AsyncUtil.RunAsyncVoid( async () => { await _playbackButton.InvokeAsync(); } );
        }
    }

    /// <summary>
    /// Quick pay runs only when it is enabled and the user is logged in. Otherwise the wallet
    /// flyout opens at the clicked button in purchase mode for this element.
    /// </summary>
    private void RequestPurchase( object sender, RoutedEventArgs e )
    {
        AccountManager accountManager = App.Current.Services.GetRequiredService<AccountManager>();
        ItemManager itemManager = App.Current.Services.GetRequiredService<ItemManager>();
        DispatcherService dispatcherService = App.Current.Services.GetRequiredService<DispatcherService>();


        if ( QuickPayEnabled && accountManager.IsLoggedIn )
        {
            AsyncUtil.RunAsyncVoid( async () =>
            {
                QuickPayProcessing = true;
                bool purchased = false;

                try
                {
                    // Buys just this element's id, with a new Guid created for each attempt.
                    await accountManager.PurchaseElementsAsync( [ Element.Id.Id ], Guid.NewGuid(), CancellationToken.None );
                    purchased = true;
                }
                catch ( Exception x ) // fall back to the wallet flyout for failed purchases
                {
                    // On any failure, an error toast is sent and the normal wallet purchase flyout
                    // opens at the clicked button.
                    WeakReferenceMessenger.Default.Send( new InformationToastMessage( x.ToErrorInfo().Message, L.Localized( "QuickPay purchase failed" ), Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error ) );

                    WalletFlyout.ShowAt( (DependencyObject)sender, FlyoutPlacementMode.Auto, WalletFlyoutMode.Purchase, [ Element.Id ] );
                }
                finally
                {
                    QuickPayProcessing = false;
                }

                // Checked after the finally block, so QuickPayProcessing is already false when the
                // success toast is sent and the download starts.
                if ( purchased )
                {
                    WeakReferenceMessenger.Default.Send( new InformationToastMessage( L.Localized( "QuickPay purchase successful" ), null, Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success ) );

                    // download in the background
                    _ = Task.Run( async () =>
                    {
                        await dispatcherService.RunOnUIThreadAsync( async () =>
                        {
                            _ = await itemManager.DownloadProductAsync( Element, true, true );
                        } );
                    } );
                }
            } );
        }
        else
        {
            WalletFlyout.ShowAt( (DependencyObject)sender, FlyoutPlacementMode.Auto, WalletFlyoutMode.Purchase, [ Element.Id ] );
        }
    }

    /// <summary>
    /// Presses the info button through its automation peer's Invoke pattern, which raises that
    /// button's Click, so the menu item does whatever the template attached to the button.
    /// </summary>
    private void MenuFlyoutItem_Info_Click( object sender, RoutedEventArgs e )
    {
        if ( _infoButton is null )
        {
            return;
        }

        var peer = new Microsoft.UI.Xaml.Automation.Peers.ButtonAutomationPeer( _infoButton );
        var invoke = peer.GetPattern( Microsoft.UI.Xaml.Automation.Peers.PatternInterface.Invoke ) as Microsoft.UI.Xaml.Automation.Provider.IInvokeProvider;
        invoke?.Invoke();
    }

    /// <summary>
    /// Opens the tip flyout anchored to the tip button rather than to the menu item that was
    /// clicked.
    /// </summary>
    private void MenuFlyoutItem_Tip_Click( object sender, RoutedEventArgs e )
    {
        if ( _tipButton is null )
        {
            return;
        }

        WalletFlyout.ShowAt( _tipButton, FlyoutPlacementMode.Auto, WalletFlyoutMode.Tip, [ Element.Id ] );
    }
}
