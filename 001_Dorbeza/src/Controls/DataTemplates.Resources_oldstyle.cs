/*
 * Pushes values from a ProductCardHero model into the controls of a hero-card template: the
 * HeroCard itself, three Badge elements, a PriceDisplay and an ActionButton. Connect first records
 * those elements by id. A model then arrives through DataContextChangedHandler or ProcessBindings,
 * passes SetDataRoot, and Update_ walks its property path, handing each value to a
 * XamlBindingSetters call when the phase mask allows. Badge visibilities that depend on several
 * values are queued in PendingFunctionBindings and run once per pass by CompleteUpdate. The nested
 * tracking class keeps PropertyChanged subscriptions on the model and re-runs only the affected
 * Update_ methods with DATA_CHANGED.
 */
namespace Dorbeza.Controls {
    
    
    /// <summary>
    /// DataTemplates_ResourceDictionary
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj45_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
            
            /// <summary>
            /// Current model and the head of every TryGet chain. SetDataRoot replaces it, and so
            /// does UpdateChildListeners_ whenever it is given a non-null object.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCardHero dataRoot;
            
            /// <summary>
            /// Set true once a phase-0 ProcessBindings pass or a full Update() has pushed values to
            /// the targets.
            /// </summary>
            private bool initialized = false;
            
            /// <summary>
            /// Resources searched first by LookupConverter. It stays null until
            /// SetConverterLookupRoot runs, and LookupConverter calls ContainsKey on it directly.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            
            /// <summary>
            /// Guards the one-time removal of DataContextChangedHandler from the HeroCard in
            /// ProcessBindings, so later phase-0 calls skip the unsubscribe.
            /// </summary>
            private bool removedDataContextHandler = false;
            
            /// <summary>
            /// The root HeroCard is held only weakly, while obj46 to obj50 are ordinary references.
            /// Every setter that targets the card reads Target first and skips the call once the
            /// card has been collected.
            /// </summary>
            private global::System.WeakReference obj45;
            
            /// <summary>
            /// Badge whose Visibility follows ProductInfo.IsBeta, converted through the
            /// BoolVisibilityConverter resource.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj46;
            
            /// <summary>
            /// Badge that shows License.DiscountBadgeEx as both its Label and its automation name;
            /// its Visibility comes from DiscountBadgeVisibility.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj47;
            
            /// <summary>
            /// Badge whose only bound value is the Visibility computed by FreeBadgeVisibility.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj48;
            
            /// <summary>
            /// Receives License.FormattedAmount as ActivePrice and License.BaseFormattedAmount as
            /// BasePrice.
            /// </summary>
            private global::Dorbeza.Controls.PriceDisplay obj49;
            
            /// <summary>
            /// Receives Title, License, ActionButtonData, AnalyticsParams, IsLaunchable, Id, the
            /// individual commands and the download progress.
            /// </summary>
            private global::Dorbeza.Controls.ActionButton obj50;
            
            /// <summary>
            /// Owns the PropertyChanged subscriptions on the model objects and reaches back to this
            /// object through a weak reference.
            /// </summary>
            private DataTemplates_obj45_BindingsTracking bindingsTracking;
            
            /// <summary>
            /// Function bindings waiting for CompleteUpdate. They are keyed by a fixed name, so
            /// several triggers in one pass leave only one entry per function.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            
            public DataTemplates_obj45_Bindings() {
                // The tracker must exist before any SetDataRoot, Recycle or Update_ call, since
                // each of them calls into it.
                this.bindingsTracking = new DataTemplates_obj45_BindingsTracking(this);
            }
            
            /// <summary>
            /// Stores the element for each connection id from 45 to 50. Ids outside that range are
            /// ignored, and a target of the wrong type makes the cast throw InvalidCastException.
            /// </summary>
            public void Connect(int connectionId, object target) {
                switch(connectionId)
                {
                case 45:
                    {
                        // Only the root card is wrapped in a WeakReference, so these bindings do
                        // not keep it alive.
                        this.obj45 = new global::System.WeakReference((global::Dorbeza.Controls.Cards.HeroCard)target);
                    }
                    break;
                case 46:
                    {
                        this.obj46 = (global::Dorbeza.Controls.Badge)target;
                    }
                    break;
                case 47:
                    {
                        this.obj47 = (global::Dorbeza.Controls.Badge)target;
                    }
                    break;
                case 48:
                    {
                        this.obj48 = (global::Dorbeza.Controls.Badge)target;
                    }
                    break;
                case 49:
                    {
                        this.obj49 = (global::Dorbeza.Controls.PriceDisplay)target;
                    }
                    break;
                case 50:
                    {
                        this.obj50 = (global::Dorbeza.Controls.ActionButton)target;
                    }
                    break;
                default:
                    break;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target) {              
                // Returns null for every id and target.
                return null; 
            }
            
            // IDataTemplateComponent
            
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args) {
                // A null new DataContext makes SetDataRoot return false, so the previous dataRoot
                // is kept and Update is skipped. By then SetDataRoot has already released the
                // listeners, so later model changes no longer reach the controls.
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            
            public bool ProcessBinding(uint phase)
            {
                 // Only the ProcessBindings overloads drive this template; this single-phase entry
                 // throws NotSupportedException on every call.
                 throw new global::System.NotSupportedException();
            }
            /// <summary>
            /// Adapts ContainerContentChanging arguments to the four-argument overload. nextPhase
            /// stays -1 on every path, so no later phase callback is requested.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args) {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex,(int)args.Phase, out nextPhase);
                return nextPhase;
            }
            
            public void ResetTemplate() {
                // Recycling releases the model's PropertyChanged listeners but leaves dataRoot and
                // the element references as they are.
                Recycle();
            }

            /// <summary>
            /// The phase number becomes a single bit before Update_ runs. Phase 0 becomes 1, which
            /// passes every (1 &lt;&lt; 0) | NOT_PHASED | DATA_CHANGED mask. Phase 2 becomes 4,
            /// which passes only if it shares a bit with NOT_PHASED or DATA_CHANGED. Every mask
            /// check ignores the item index.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase) {
                nextPhase = -1;
                if (phase == (0))
                {
                    nextPhase = -1;
                    // The result is ignored here. SetDataRoot still drops the previous model's
                    // listeners before Update_ below subscribes to the item.
                    SetDataRoot(item);
                    // The first phase-0 call detaches DataContextChangedHandler from the card.
                    // From then on, values arrive only through ProcessBindings and the tracker's
                    // PropertyChanged handlers.
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                        if (element49 != null)
                        {
                            element49.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                    
                }
                // item is cast with as, so an object that is not a ProductCardHero arrives as
                // null. Update_ then subscribes to nothing, sets the card's ClickCommandParameter
                // to null and still queues both badge functions.
                Update_(item as global::Dorbeza.Models.Products.Cards.ProductCardHero, 1 << phase);
            }
            
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }
            
            // Update methods for each path node used in binding steps.
            public void Update() {
                // Every mask check includes NOT_PHASED, so this pass writes all targets at once.
                // DataContextChangedHandler uses it after a successful SetDataRoot.
                Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }
            
            /// <summary>
            /// Listeners are dropped even when newDataRoot is null and false is returned. A
            /// non-null value of another type sets dataRoot to null and still returns true.
            /// </summary>
            public bool SetDataRoot(object newDataRoot) {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = newDataRoot as global::Dorbeza.Models.Products.Cards.ProductCardHero;
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Must be called before any pass reaches Update_ProductInfo_IsBeta, because
            /// LookupConverter reads localResources without a null check.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.ResourceDictionary resources) {
                this.localResources = resources;
            }
            
            /// <summary>
            /// Example: for the key "BoolVisibilityConverter", an entry in localResources wins;
            /// otherwise Application.Current.Resources is indexed with the same key. A resource
            /// that is not an IValueConverter makes the cast throw InvalidCastException.
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key) {
                return localResources.ContainsKey(key) ? (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key] : (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }
            
            // helpers for some binding functions
            private bool TryGet_ProductInfo_License_DiscountBadgeEx(out string val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp_;
                if (TryGet_ProductInfo_License(out tmp_) && tmp_ is not null)
                {
                    // A null DiscountBadgeEx still yields true, so the converter is called with a
                    // null string.
                    val = tmp_.DiscountBadgeEx;
                    return true;
                }
                val = default;
                return false;
            }
            
            private bool TryGet_ProductInfo_License(out global::Dorbeza.Models.Cosmos.CosmosLicenseHolder val) {
                global::Dorbeza.Models.Products.Stubs.ProductStub tmp_;
                if (TryGet_ProductInfo(out tmp_) && tmp_ is not null)
                {
                    // A null License still returns true here; the next link in the chain rejects
                    // it.
                    val = tmp_.License;
                    return true;
                }
                val = default;
                return false;
            }
            
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val) {
                global::Dorbeza.Models.Products.Cards.ProductCardHero tmp_;
                // The is-not-null check is where a null dataRoot stops every chain, because
                // TryGet_ itself cannot fail.
                if (TryGet_(out tmp_) && tmp_ is not null)
                {
                    val = tmp_.ProductInfo;
                    return true;
                }
                val = default;
                return false;
            }
            
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCardHero val) {
                // Succeeds even when dataRoot is null; callers check the value themselves.
                val = this.dataRoot;
                return true;
            }
            
            /// <summary>
            /// Read by both badge functions. It is false when dataRoot or ActionButtonData is null,
            /// and in that case neither badge's Visibility is written.
            /// </summary>
            private bool TryGet_ActionButtonData_ShowPricingBadges(out bool val) {
                global::Dorbeza.Models.ActionButtonProductData tmp_;
                if (TryGet_ActionButtonData(out tmp_) && tmp_ is not null)
                {
                    val = tmp_.ShowPricingBadges;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Shares the root step with TryGet_ProductInfo, so both chains see the same dataRoot
            /// snapshot within one call.
            /// </summary>
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val) {
                global::Dorbeza.Models.Products.Cards.ProductCardHero tmp_;
                if (TryGet_(out tmp_) && tmp_ is not null)
                {
                    val = tmp_.ActionButtonData;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Input to FreeBadgeVisibility; false when dataRoot, ProductInfo or License is null.
            /// </summary>
            private bool TryGet_ProductInfo_License_IsFree(out bool val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp_;
                if (TryGet_ProductInfo_License(out tmp_) && tmp_ is not null)
                {
                    val = tmp_.IsFree;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Second input to FreeBadgeVisibility; it follows the same path as IsFree, so both
            /// fail or succeed together.
            /// </summary>
            private bool TryGet_ProductInfo_License_HasDiscount(out bool val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp_;
                if (TryGet_ProductInfo_License(out tmp_) && tmp_ is not null)
                {
                    val = tmp_.HasDiscount;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Runs from CompleteUpdate, not from the Update_ pass that queued it. If either path
            /// is broken it returns early and obj47 keeps its last Visibility; otherwise
            /// DiscountBadgeVisibility receives the badge text and the ShowPricingBadges flag.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(global::System.Int32 phase) {
                global::System.String _ifValue = default;
                if (!TryGet_ProductInfo_License_DiscountBadgeEx(out _ifValue))
                {
                    return;
                }
                global::System.Boolean _ifValue_ = default;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out _ifValue_))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.DiscountBadgeVisibility(_ifValue, _ifValue_);
                // phase is the value given to CompleteUpdate, which is the phase of the pass that
                // queued this function.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Badge target = this.obj47;
                    global::Microsoft.UI.Xaml.Visibility arg = result;
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(target, arg);
                }
            }
            
            /// <summary>
            /// All three inputs must resolve. For example, with License present but
            /// ActionButtonData null, the third TryGet fails and obj48 keeps its current
            /// Visibility.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(global::System.Int32 phase) {
                global::System.Boolean _ifValue = default;
                if (!TryGet_ProductInfo_License_IsFree(out _ifValue))
                {
                    return;
                }
                global::System.Boolean _ifValue_ = default;
                if (!TryGet_ProductInfo_License_HasDiscount(out _ifValue_))
                {
                    return;
                }
                global::System.Boolean _ifValue__ = default;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out _ifValue__))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.FreeBadgeVisibility(_ifValue, _ifValue_, _ifValue__);
                // The same mask as the rest of the pass, so a DATA_CHANGED run from the tracker
                // writes the badge as well.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Badge target = this.obj48;
                    global::Microsoft.UI.Xaml.Visibility arg = result;
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(target, arg);
                }
            }
            
            /// <summary>
            /// The dictionary is swapped out before anything runs. A function that queues another
            /// binding while it runs adds to the new dictionary, which waits for the next
            /// CompleteUpdate, and the dictionary being enumerated is never modified.
            /// </summary>
            private void CompleteUpdate(int phase) {
                System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> pending = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate function in pending.Values)
                {
                    function.Invoke(phase);
                }
            }
            
            // Update_ methods for each path node used in binding steps.
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCardHero obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    // With a null model all sub-updates are skipped and their targets keep their
                    // previous values, but the ClickCommandParameter below is still set, to null.
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ProductInfo(obj.ProductInfo, phase);
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                        Update_HeroText(obj.HeroText, phase);
                        Update_CoverImageAsset(obj.CoverImageAsset, phase);
                        Update_HeroVideoUrl(obj.HeroVideoUrl, phase);
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                        Update_AnalyticsParams(obj.AnalyticsParams, phase);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    // element49 is read again from the weak reference on each use; a collected
                    // card turns this setter into a no-op.
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_ClickCommandParameter(
                            element49, obj, null);
                    }
                }
                // Both badge functions are queued here as well, because the nested paths queue
                // them only when their objects exist. CompleteUpdate comes last so that each
                // queued function runs once, after every setter in this pass.
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
                CompleteUpdate(phase);
            }
            
            /// <summary>
            /// Re-points the ProductInfo listener first, then pushes the stub's seven properties. A
            /// null stub leaves all of them untouched, including the ActionButton's License.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                        Update_ProductInfo_PartnerName(obj.PartnerName, phase);
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            
            /// <summary>
            /// One value feeds two targets: the card's Title and the ActionButton's Product.
            /// </summary>
            private void Update_ProductInfo_Title(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Title(
                            element49, obj, null);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.String arg = (global::System.String)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(target, arg, null);
                }
            }
            
            /// <summary>
            /// The relay command becomes the card's ClickCommand; a null command is passed through
            /// as is.
            /// </summary>
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_ClickCommand(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// HeroText is shown as the card's Description.
            /// </summary>
            private void Update_HeroText(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Description(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// A null icon asset skips the StandardUrl step, so the card's IconImage keeps whatever
            /// it was last given.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase) {
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ProductInfo_IconImageAsset_StandardUrl(obj.StandardUrl, phase);
                }
            }
            
            /// <summary>
            /// The URL string itself, null included, is passed to the card's IconImage.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset_StandardUrl(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_IconImage(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as the icon: a null cover asset leaves the card's Image unchanged, and
            /// otherwise LargeUrl is used.
            /// </summary>
            private void Update_CoverImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase) {
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_CoverImageAsset_LargeUrl(obj.LargeUrl, phase);
                }
            }
            
            private void Update_CoverImageAsset_LargeUrl(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Image(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// PartnerName is shown as the card's Subtitle.
            /// </summary>
            private void Update_ProductInfo_PartnerName(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Subtitle(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// HeroVideoUrl becomes the card's Video; null is passed through.
            /// </summary>
            private void Update_HeroVideoUrl(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Cards.HeroCard element49 = this.obj45.Target as global::Dorbeza.Controls.Cards.HeroCard;
                    if (element49 != null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Video(
                            element49, obj, null);
                    }
                }
            }
            
            /// <summary>
            /// Goes through the resource keyed "BoolVisibilityConverter", and the result is cast to
            /// Visibility, so that converter must return a Visibility value.
            /// </summary>
            private void Update_ProductInfo_IsBeta(global::System.Boolean obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Badge target = this.obj46;
                    global::Microsoft.UI.Xaml.Visibility arg = (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, (global::System.String)null);
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(target, arg);
                }
            }
            
            /// <summary>
            /// The five license values are pushed only for a non-null holder, but the holder
            /// itself, null included, is handed to the ActionButton whenever the mask passes.
            /// </summary>
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ProductInfo_License(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // DiscountBadgeEx, IsFree and HasDiscount also queue the badge functions,
                        // so the badges update even when no other target changes.
                        Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, phase);
                        Update_ProductInfo_License_IsFree(obj.IsFree, phase);
                        Update_ProductInfo_License_HasDiscount(obj.HasDiscount, phase);
                        Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, phase);
                        Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, phase);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::Dorbeza.Models.Cosmos.CosmosLicenseHolder arg = (global::Dorbeza.Models.Cosmos.CosmosLicenseHolder)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(target, arg, null);
                }
            }
            
            /// <summary>
            /// A non-null text queues the discount visibility function. The same text, null
            /// included, becomes both the badge's automation name and its Label.
            /// </summary>
            private void Update_ProductInfo_License_DiscountBadgeEx(global::System.String obj, int phase) {
                if (obj != null)
                {
                    Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(
                        phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.Badge target = this.obj47;
                    global::System.String arg = (global::System.String)obj;
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(target, arg, null);
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Badge_Label(target, arg, null);
                }
            }
            
            /// <summary>
            /// As with License, the nested values are pushed only for a non-null object, while the
            /// object itself is always given to the ActionButton's ProductData when the mask
            /// passes.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, phase);
                        Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::Dorbeza.Models.ActionButtonProductData arg = (global::Dorbeza.Models.ActionButtonProductData)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(target, arg, null);
                }
            }
            
            /// <summary>
            /// The flag feeds both badge functions, so a change to it queues both. Its value is
            /// read again later through TryGet_ActionButtonData_ShowPricingBadges, which is why obj
            /// is not used here.
            /// </summary>
            private void Update_ActionButtonData_ShowPricingBadges(bool obj, int phase) {
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(
                    phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(
                    phase);
            }
            
            /// <summary>
            /// Queueing under a fixed key means repeated calls within one pass overwrite a single
            /// entry instead of adding runs.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    this.PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776;
                }
            }
            
            /// <summary>
            /// Example: one License pass queues FreeBadgeVisibility from IsFree and again from
            /// HasDiscount, and ShowPricingBadges and Update_ may queue it too. The dictionary
            /// still holds one entry, so CompleteUpdate runs it once.
            /// </summary>
            private void Update_ProductInfo_License_IsFree(bool obj, int phase) {
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(
                    phase);
            }
            
            /// <summary>
            /// obj is unused; FreeBadgeVisibility reads HasDiscount itself through its TryGet
            /// chain.
            /// </summary>
            private void Update_ProductInfo_License_HasDiscount(bool obj, int phase) {
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(
                    phase);
            }
            
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    this.PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331;
                }
            }
            
            /// <summary>
            /// FormattedAmount is shown as the PriceDisplay's ActivePrice.
            /// </summary>
            private void Update_ProductInfo_License_FormattedAmount(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.PriceDisplay target = this.obj49;
                    global::System.String arg = (global::System.String)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_ActivePrice(target, arg, null);
                }
            }
            
            /// <summary>
            /// BaseFormattedAmount is shown as the PriceDisplay's BasePrice, next to the active
            /// price.
            /// </summary>
            private void Update_ProductInfo_License_BaseFormattedAmount(global::System.String obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.PriceDisplay target = this.obj49;
                    global::System.String arg = (global::System.String)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_BasePrice(target, arg, null);
                }
            }
            
            /// <summary>
            /// The list reference is handed over as is; a change inside the list does not raise
            /// PropertyChanged on the model, so no update follows.
            /// </summary>
            private void Update_AnalyticsParams(global::System.Collections.Generic.List<global::ZalraVex.Core.Analytics.EventParam> obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Collections.Generic.List<global::ZalraVex.Core.Analytics.EventParam> arg = (global::System.Collections.Generic.List<global::ZalraVex.Core.Analytics.EventParam>)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_AnalyticsParams(target, arg, null);
                }
            }
            
            /// <summary>
            /// InvokeCommand becomes the ActionButton's main Command.
            /// </summary>
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Windows.Input.ICommand arg = (global::System.Windows.Input.ICommand)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(target, arg, null);
                }
            }
            
            /// <summary>
            /// IsLaunchable is a value type, so this setter takes no fallback argument.
            /// </summary>
            private void Update_ProductInfo_IsLaunchable(bool obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Boolean arg = (global::System.Boolean)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(target, arg);
                }
            }
            
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Windows.Input.ICommand arg = (global::System.Windows.Input.ICommand)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(target, arg, null);
                }
            }
            
            /// <summary>
            /// DownloadProgress becomes the ActionButton's ProgressAmount with no scaling or
            /// clamping here.
            /// </summary>
            private void Update_ActionButtonData_DownloadProgress(double obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Double arg = (global::System.Double)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(target, arg);
                }
            }
            
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Windows.Input.ICommand arg = (global::System.Windows.Input.ICommand)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(target, arg, null);
                }
            }
            
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Windows.Input.ICommand arg = (global::System.Windows.Input.ICommand)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(target, arg, null);
                }
            }
            
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::System.Windows.Input.ICommand arg = (global::System.Windows.Input.ICommand)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(target, arg, null);
                }
            }
            
            /// <summary>
            /// The product Id becomes the ActionButton's TipId.
            /// </summary>
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase) {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0) {
                    global::Dorbeza.Controls.ActionButton target = this.obj50;
                    global::Dorbeza.Models.CosmosID arg = (global::Dorbeza.Models.CosmosID)obj;
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(target, arg);
                }
            }
            
            /// <summary>
            /// Class responsible for maintaining the listeners on the events for the reference this class is passed in to.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class DataTemplates_obj45_BindingsTracking {
                /// <summary>
                /// Held weakly so that model objects, whose PropertyChanged handlers keep this
                /// tracker alive, do not also keep the bindings object alive.
                /// </summary>
                private System.WeakReference<DataTemplates_obj45_Bindings> weakRefToBindingObj;
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
                private global::Dorbeza.Models.Cosmos.CosmosLicenseHolder cache_ProductInfo_License;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;
                public DataTemplates_obj45_BindingsTracking(DataTemplates_obj45_Bindings obj) {
                    // The only strong link runs the other way, from the bindings object to this
                    // tracker.
                    this.weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj45_Bindings>(obj);
                }
                
                // Get the "strong" reference to the sibling Bindings class, if it still exists.
                public DataTemplates_obj45_Bindings TryGetBindingObject() {
                    DataTemplates_obj45_Bindings bindingObj = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            // The reference is cleared before ReleaseAllListeners because
                            // UpdateChildListeners_ calls back into this method; with the
                            // reference already null, that nested call returns null at once
                            // instead of recursing.
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }
                
                /// <summary>
                /// Passing null to each UpdateChildListeners_ method drops its subscription. For
                /// the root, UpdateChildListeners_(null) unsubscribes from dataRoot but leaves the
                /// field set.
                /// </summary>
                public void ReleaseAllListeners() {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ProductInfo_License(null);
                    UpdateChildListeners_ActionButtonData(null);
                }
                
                /// <summary>
                /// A null or empty property name means all properties changed, so all seven are
                /// pushed again; such a name matches no case in the switch below. A named change
                /// pushes only that property. Example: a "HeroText" change calls only
                /// Update_HeroText, then CompleteUpdate with nothing queued.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e) {
                    DataTemplates_obj45_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // The values come from sender, not dataRoot. A sender of another type
                        // makes every branch skip.
                        global::Dorbeza.Models.Products.Cards.ProductCardHero dataSourceObj = sender as global::Dorbeza.Models.Products.Cards.ProductCardHero;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (dataSourceObj != null)
                            {
                                bindings.Update_ProductInfo(dataSourceObj.ProductInfo, DATA_CHANGED);
                                bindings.Update_OpenStorePageCommand(dataSourceObj.OpenStorePageCommand, DATA_CHANGED);
                                bindings.Update_HeroText(dataSourceObj.HeroText, DATA_CHANGED);
                                bindings.Update_CoverImageAsset(dataSourceObj.CoverImageAsset, DATA_CHANGED);
                                bindings.Update_HeroVideoUrl(dataSourceObj.HeroVideoUrl, DATA_CHANGED);
                                bindings.Update_ActionButtonData(dataSourceObj.ActionButtonData, DATA_CHANGED);
                                bindings.Update_AnalyticsParams(dataSourceObj.AnalyticsParams, DATA_CHANGED);
                            }
                        }
                        switch (propName)
                        {
                            case "ProductInfo":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo(dataSourceObj.ProductInfo, DATA_CHANGED);
                                }
                                break;
                            case "OpenStorePageCommand":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_OpenStorePageCommand(dataSourceObj.OpenStorePageCommand, DATA_CHANGED);
                                }
                                break;
                            case "HeroText":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_HeroText(dataSourceObj.HeroText, DATA_CHANGED);
                                }
                                break;
                            case "CoverImageAsset":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_CoverImageAsset(dataSourceObj.CoverImageAsset, DATA_CHANGED);
                                }
                                break;
                            case "HeroVideoUrl":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_HeroVideoUrl(dataSourceObj.HeroVideoUrl, DATA_CHANGED);
                                }
                                break;
                            case "ActionButtonData":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ActionButtonData(dataSourceObj.ActionButtonData, DATA_CHANGED);
                                }
                                break;
                            case "AnalyticsParams":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_AnalyticsParams(dataSourceObj.AnalyticsParams, DATA_CHANGED);
                                }
                                break;
                        }
                        // Runs badge functions queued by this event, for example after a
                        // "ProductInfo" or "ActionButtonData" change.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                // Attach event handler for PropertyChanged
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCardHero obj) {
                    DataTemplates_obj45_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= this.PropertyChanged_;                            
                        }
                        if (obj != null)
                        {
                            // dataRoot is also assigned here, so Update_ with a non-null object
                            // changes the root even without SetDataRoot.
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                        }
                    }
                }
                
                /// <summary>
                /// The same pattern for the ProductStub. Example: a "License" change calls
                /// Update_ProductInfo_License, which queues FreeBadgeVisibility through IsFree and
                /// HasDiscount, and DiscountBadgeVisibility when DiscountBadgeEx is non-null.
                /// </summary>
                public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e) {
                    DataTemplates_obj45_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Products.Stubs.ProductStub dataSourceObj = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        // A null or empty name pushes all seven stub properties again, as in the
                        // root handler.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (dataSourceObj != null)
                            {
                                bindings.Update_ProductInfo_Title(dataSourceObj.Title, DATA_CHANGED);
                                bindings.Update_ProductInfo_IconImageAsset(dataSourceObj.IconImageAsset, DATA_CHANGED);
                                bindings.Update_ProductInfo_PartnerName(dataSourceObj.PartnerName, DATA_CHANGED);
                                bindings.Update_ProductInfo_IsBeta(dataSourceObj.IsBeta, DATA_CHANGED);
                                bindings.Update_ProductInfo_License(dataSourceObj.License, DATA_CHANGED);
                                bindings.Update_ProductInfo_IsLaunchable(dataSourceObj.IsLaunchable, DATA_CHANGED);
                                bindings.Update_ProductInfo_Id(dataSourceObj.Id, DATA_CHANGED);
                            }
                        }
                        switch (propName)
                        {
                            case "Title":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_Title(dataSourceObj.Title, DATA_CHANGED);
                                }
                                break;
                            case "IconImageAsset":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_IconImageAsset(dataSourceObj.IconImageAsset, DATA_CHANGED);
                                }
                                break;
                            case "PartnerName":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_PartnerName(dataSourceObj.PartnerName, DATA_CHANGED);
                                }
                                break;
                            case "IsBeta":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_IsBeta(dataSourceObj.IsBeta, DATA_CHANGED);
                                }
                                break;
                            case "License":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_License(dataSourceObj.License, DATA_CHANGED);
                                }
                                break;
                            case "IsLaunchable":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_IsLaunchable(dataSourceObj.IsLaunchable, DATA_CHANGED);
                                }
                                break;
                            case "Id":
                                if (dataSourceObj != null)
                                {
                                    bindings.Update_ProductInfo_Id(dataSourceObj.Id, DATA_CHANGED);
                                }
                                break;
                        }
                        // Runs here rather than inside each Update_ method, so the badge functions
                        // queued by this event run exactly once.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
            }
        }
    }
}
