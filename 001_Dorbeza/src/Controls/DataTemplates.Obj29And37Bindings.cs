/*
 * Keeps the elements of product-card data templates in step with their ProductCard data models.
 * Each bindings class receives its template elements through Connect and a root ProductCard
 * through ProcessBindings, SetDataRoot or the DataContextChanged handler, then pushes values into
 * the card, badges, image brush, price display and action button through XamlBindingSetters. A
 * nested tracking class subscribes to PropertyChanged on the card, its ProductInfo stub, the
 * stub's License and the card's ActionButtonData, and swaps those subscriptions whenever one of
 * the objects is replaced. It routes each change back into the matching Update method with phase
 * bit 30. Converter-based badge visibility is not set directly; it is queued by name in
 * PendingFunctionBindings.
 */
namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj29_Bindings:
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            // bool Dorbeza.Models.Products.Cards.ProductCard.EnableConnectedAnimation
            private void Update_EnableConnectedAnimation(global::System.Boolean obj, int phase)
            {
                // The mask admits three bits: 1<<0 for the first container phase (ProcessBindings
                // builds the bit as 1 << phase), 1<<30 from the tracking handlers, and 1<<31 from
                // a full Update. A phase-2 pass gives 1<<2 = 4, and 4 & mask is 0, so it changes
                // nothing. Every Update method in this class gates its setters with this same
                // test.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // obj29 is read through its Target, so the card can be collected while the
                    // bindings object lives on. When the target is gone or is not a RegularCard,
                    // the cast yields null, the setter is skipped and the value is dropped.
                    if((global::Microsoft.UI.Xaml.Controls.Control)(obj29.Target as global::Dorbeza.Controls.Cards.RegularCard)!=(global::Microsoft.UI.Xaml.Controls.Control)null)
                    {
                        // EnableConnectedAnimation is passed straight through as a bool, with no
                        // converter and no fallback argument.
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_EnableConnectedAnimation(obj29.Target as global::Dorbeza.Controls.Cards.RegularCard, obj);
                    }
                }
            }
            // global::Dorbeza.Models.ImageAsset Dorbeza.Models.Products.Stubs.ProductStub.IconImageAsset
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // A null asset does not stop the chain: it passes a null URL on, so both the
                    // card image and the brush are handed null rather than left holding the
                    // previous picture.
                    Update_ProductInfo_IconImageAsset_StandardUrl(obj != null ? (global::System.String)((global::Dorbeza.Models.ImageAsset)obj).StandardUrl : (global::System.String)null, phase);

                }
            }
            // string Dorbeza.Models.ImageAsset.StandardUrl
            private void Update_ProductInfo_IconImageAsset_StandardUrl(global::System.String obj, int phase)
            {
                // This method is reached only from the IconImageAsset update above, so the URL
                // always arrives with the same phase that the asset update received.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    if((global::Microsoft.UI.Xaml.Controls.Control)(obj29.Target as global::Dorbeza.Controls.Cards.RegularCard)!=(global::Microsoft.UI.Xaml.Controls.Control)null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_Image(obj29.Target as global::Dorbeza.Controls.Cards.RegularCard, obj, default);
                    }
                    // The same URL also goes to the ImageColorBrush held in obj30, so the brush
                    // and the card image are always fed from one value.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Composition_ImageColorBrush_ImageSource((global::Dorbeza.Composition.ImageColorBrush)obj30, obj, default);
                }
            }
            // bool Dorbeza.Models.Products.Stubs.ProductStub.IsBeta
            private void Update_ProductInfo_IsBeta(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // The bool is boxed, run through the converter found under the key
                    // BoolVisibilityConverter, and unboxed to Visibility. If the converter returns
                    // anything other than a Visibility, the (Visibility)(object) unbox throws
                    // InvalidCastException.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.DependencyObject)obj31, (global::Microsoft.UI.Xaml.Visibility)(object)((global::Microsoft.UI.Xaml.Data.IValueConverter)LookupConverter("BoolVisibilityConverter")).Convert((global::System.Object)(obj), typeof(global::Microsoft.UI.Xaml.Visibility), default, default));
                }
            }
            // global::Dorbeza.Models.Cosmos.CosmosLicenseHolder Dorbeza.Models.Products.Stubs.ProductStub.License
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                // The listener swap comes first and runs even for null, so the previous License
                // stops raising updates into this template as soon as it is replaced or removed.
                bindingsTracking.UpdateChildListeners_ProductInfo_License(obj);
                // When License is null, none of the five member Update methods run, so the badge
                // label, the price texts and the badge-visibility queue are not touched. Only the
                // ActionButton's License below is set, to null.
                if(obj!=null)
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                    {
                        // Each member is forwarded with the caller's phase, so the child setters
                        // apply under the same mask as this update.
                        Update_ProductInfo_License_DiscountBadgeEx((global::System.String)obj.DiscountBadgeEx, phase);
                        Update_ProductInfo_License_IsFree((global::System.Boolean)obj.IsFree, phase);
                        Update_ProductInfo_License_HasDiscount((global::System.Boolean)obj.HasDiscount, phase);
                        Update_ProductInfo_License_FormattedAmount((global::System.String)obj.FormattedAmount, phase);
                        Update_ProductInfo_License_BaseFormattedAmount((global::System.String)obj.BaseFormattedAmount, phase);
                    }
                }

                // This runs whether or not License is null and hands the whole license object, or
                // null, to the ActionButton after the member values above.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License((global::ActionButton)obj35, obj, default);
                }
            }

            // string Dorbeza.Models.Cosmos.CosmosLicenseHolder.DiscountBadgeEx
            private void Update_ProductInfo_License_DiscountBadgeEx(global::System.String obj, int phase)
            {
                // The discount badge visibility is re-queued for every value, including null, so
                // the badge follows the label and automation name below.
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // One string serves both as the badge's automation name and as its visible
                    // label, so assistive tools read out exactly the text on screen.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name((global::Microsoft.UI.Xaml.DependencyObject)obj32, obj, default);
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Badge_Label((global::Badge)obj32, obj, default);
                }
            }

            // global::Dorbeza.Models.ActionButtonProductData Dorbeza.Models.Products.Cards.ProductCard.ActionButtonData
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                // As with License, the old ActionButtonData listener is dropped and the new one
                // attached before any value is read, including when obj is null.
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                // With null data none of the seven member updates run, so the button's commands
                // and progress are not touched. Only ProductData below receives null.
                if(obj!=null)
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                    {
                        Update_ActionButtonData_ShowPricingBadges((global::System.Boolean)obj.ShowPricingBadges, phase);
                        Update_ActionButtonData_InvokeCommand((global::System.Windows.Input.ICommand)obj.InvokeCommand, phase);
                        Update_ActionButtonData_PauseCommand((global::System.Windows.Input.ICommand)obj.PauseCommand, phase);
                        Update_ActionButtonData_DownloadProgress((global::System.Double)obj.DownloadProgress, phase);
                        Update_ActionButtonData_RemoveCommand((global::System.Windows.Input.ICommand)obj.RemoveCommand, phase);
                        Update_ActionButtonData_ResumeCommand((global::System.Windows.Input.ICommand)obj.ResumeCommand, phase);
                        Update_ActionButtonData_StopCommand((global::System.Windows.Input.ICommand)obj.StopCommand, phase);
                    }
                }

                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // The whole data object reaches the ActionButton after its individual commands
                    // and progress, in the same pass.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData((global::ActionButton)obj35, obj, default);
                }
            }
            // bool Dorbeza.Models.ActionButtonProductData.ShowPricingBadges
            private void Update_ActionButtonData_ShowPricingBadges(global::System.Boolean obj, int phase)
            {
                // ShowPricingBadges has no setter of its own. It only re-queues both badge
                // visibility functions, and the phase test happens inside those two queue methods.
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }
            /// <summary>
            /// The discount badge visibility is queued rather than computed here; its triggers are
            /// DiscountBadgeEx and ShowPricingBadges.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // Assigning by key replaces any earlier entry. If ShowPricingBadges and
                    // DiscountBadgeEx both change in one pass, the dictionary still holds a single
                    // delegate for this function, not two.
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776;    
                }
            }
            // bool Dorbeza.Models.Cosmos.CosmosLicenseHolder.IsFree
            private void Update_ProductInfo_License_IsFree(global::System.Boolean obj, int phase)
            {
                // IsFree is not bound to an element on its own; it only re-queues the free-badge
                // visibility function.
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }
            // bool Dorbeza.Models.Cosmos.CosmosLicenseHolder.HasDiscount
            private void Update_ProductInfo_License_HasDiscount(global::System.Boolean obj, int phase)
            {
                // HasDiscount feeds the same free-badge function as IsFree. A full License refresh
                // calls both, and the second call overwrites the same dictionary key, so the
                // function ends up queued once.
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }
            /// <summary>
            /// The free badge visibility is queued under its own key; its triggers are IsFree,
            /// HasDiscount and ShowPricingBadges.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331;    
                }
            }
            // string Dorbeza.Models.Cosmos.CosmosLicenseHolder.FormattedAmount
            private void Update_ProductInfo_License_FormattedAmount(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // FormattedAmount becomes the price display's ActivePrice. The string is
                    // passed as is, null included.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_ActivePrice((global::PriceDisplay)obj34, obj, default);
                }
            }
            // string Dorbeza.Models.Cosmos.CosmosLicenseHolder.BaseFormattedAmount
            private void Update_ProductInfo_License_BaseFormattedAmount(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // BaseFormattedAmount goes to BasePrice on the same PriceDisplay that
                    // ActivePrice uses, so the two prices stay on one element.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_BasePrice((global::PriceDisplay)obj34, obj, default);
                }
            }

            // List<ZalraVex.Core.Analytics.EventParam> Dorbeza.Models.Products.Cards.ProductCard.AnalyticsParams
            private void Update_AnalyticsParams(global::System.Collections.Generic.List<global::ZalraVex.Core.Analytics.EventParam> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // Only the list reference is bound. List<T> raises no change events, so items
                    // added to or removed from the same list reach the button only when
                    // ProductCard raises PropertyChanged for AnalyticsParams.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_AnalyticsParams((global::ActionButton)obj35, obj, default);
                }
            }
            // ICommand Dorbeza.Models.ActionButtonProductData.InvokeCommand
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // InvokeCommand is bound to the button's main Command property; the pause,
                    // remove, resume and stop commands each have their own setter below.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command((global::ActionButton)obj35, obj, default);
                }
            }
            // bool Dorbeza.Models.Products.Stubs.ProductStub.IsLaunchable
            private void Update_ProductInfo_IsLaunchable(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // IsLaunchable comes from the product stub rather than from ActionButtonData,
                    // so it refreshes on ProductInfo changes.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable((global::ActionButton)obj35, obj);
                }
            }
            // ICommand Dorbeza.Models.ActionButtonProductData.PauseCommand
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand((global::ActionButton)obj35, obj, default);
                }
            }
            // double Dorbeza.Models.ActionButtonProductData.DownloadProgress
            private void Update_ActionButtonData_DownloadProgress(global::System.Double obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // The progress double is handed over unchanged; no range check or rounding is
                    // done here.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount((global::ActionButton)obj35, obj);
                }
            }
            // ICommand Dorbeza.Models.ActionButtonProductData.RemoveCommand
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand((global::ActionButton)obj35, obj, default);
                }
            }
            // ICommand Dorbeza.Models.ActionButtonProductData.ResumeCommand
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand((global::ActionButton)obj35, obj, default);
                }
            }
            // ICommand Dorbeza.Models.ActionButtonProductData.StopCommand
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand((global::ActionButton)obj35, obj, default);
                }
            }
            // bool Dorbeza.Models.Products.Stubs.ProductStub.CanTip
            private void Update_ProductInfo_CanTip(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // CanTip from the product stub enables or disables the button's tip control.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled((global::ActionButton)obj35, obj);
                }
            }
            // global::Dorbeza.Models.CosmosID Dorbeza.Models.Products.Stubs.ProductStub.Id
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31)))!=0)
                {
                    // The product's CosmosID is passed as the button's TipId, alongside
                    // TipButtonEnabled from CanTip.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId((global::ActionButton)obj35, obj);
                }
            }

            /// <summary>
            /// Tracks PropertyChanged subscriptions for one bindings object. It reaches that object
            /// only through a weak reference, so its subscriptions on the models do not keep the
            /// bindings alive, and it keeps a reference to each model it is subscribed to so that
            /// it can unsubscribe later.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class DataTemplates_obj29_BindingsTracking
            {
                /// <summary>
                /// Set to null once the target is found collected. After that, TryGetBindingObject
                /// always returns null and every handler here does nothing.
                /// </summary>
                private global::System.WeakReference<DataTemplates_obj29_Bindings> weakRefToBindingObj;
                /// <summary>
                /// Each cache holds the object currently subscribed to, or null. The
                /// UpdateChildListeners methods compare against it so that one object never gets
                /// its handler added twice.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo = default;
                private global::Dorbeza.Models.Cosmos.CosmosLicenseHolder cache_ProductInfo_License = default;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData = default;

                public DataTemplates_obj29_BindingsTracking(DataTemplates_obj29_Bindings obj)
                {
                    // Only a weak reference is taken; the bindings object owns this tracker, not
                    // the other way round.
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj29_Bindings>(obj);
                }
                /// <summary>
                /// Returns the live bindings object or null. The first time the target is found
                /// collected, it also detaches every listener.
                /// </summary>
                public DataTemplates_obj29_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj29_Bindings bindingObject = default;
                    if (this.weakRefToBindingObj != null)
                    {
                        this.weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            // The reference is cleared before ReleaseAllListeners runs.
                            // ReleaseAllListeners calls UpdateChildListeners_, which calls back
                            // into this method, and that nested call must find weakRefToBindingObj
                            // null and return at once rather than recurse.
                            this.weakRefToBindingObj = null;
                            this.ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }

                /// <summary>
                /// Passing null to each UpdateChildListeners method detaches its handler and, for
                /// the three child caches, empties the cache.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ProductInfo_License(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                /// <summary>
                /// Handles changes on the root ProductCard. A null or empty property name is taken
                /// to mean that all properties changed, so all five card-level values are
                /// refreshed.
                /// </summary>
                public void PropertyChanged_(
                    object sender,
                    global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj29_Bindings bindingObject = this.TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        // _s is the sender cast to ProductCard. If the sender is some other type,
                        // no value is refreshed, but CompleteUpdate still runs.
                        global::Dorbeza.Models.Products.Cards.ProductCard _s = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (_s != null)
                            {
                                // Each refresh carries phase bit 30 (1 << 30), which passes the
                                // mask used by the Update methods.
                                bindingObject.Update_ProductInfo(_s.ProductInfo, (1 << 30));
                                bindingObject.Update_OpenStorePageCommand(_s.OpenStorePageCommand, (1 << 30));
                                bindingObject.Update_EnableConnectedAnimation(_s.EnableConnectedAnimation, (1 << 30));
                                bindingObject.Update_ActionButtonData(_s.ActionButtonData, (1 << 30));
                                bindingObject.Update_AnalyticsParams(_s.AnalyticsParams, (1 << 30));
                            }
                        }
                        else
                        {
                            // Only these five names are handled; any other name falls to default
                            // and refreshes nothing.
                            switch(propName)
                            {
                                case "ProductInfo":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo(_s.ProductInfo, (1 << 30));
                                    }
                                    break;
                                }
                                case "OpenStorePageCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_OpenStorePageCommand(_s.OpenStorePageCommand, (1 << 30));
                                    }
                                    break;
                                }
                                case "EnableConnectedAnimation":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_EnableConnectedAnimation(_s.EnableConnectedAnimation, (1 << 30));
                                    }
                                    break;
                                }
                                case "ActionButtonData":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData(_s.ActionButtonData, (1 << 30));
                                    }
                                    break;
                                }
                                case "AnalyticsParams":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_AnalyticsParams(_s.AnalyticsParams, (1 << 30));
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                        // CompleteUpdate runs after every event that reaches a live bindings
                        // object, including unknown names and a sender of the wrong type, with the
                        // same bit 30.
                        bindingObject.CompleteUpdate((1 << 30));
                    }
                }

                /// <summary>
                /// Moves the root subscription from the current dataRoot to obj. It first
                /// unsubscribes the old root, so calling it twice with the same card leaves exactly
                /// one handler.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCard obj)
                {
                    DataTemplates_obj29_Bindings bindingObject = this.TryGetBindingObject();
                    if (bindingObject != null)
                    {
                        // The cast to INotifyPropertyChanged throws InvalidCastException if the
                        // root model does not implement it.
                        if (bindingObject.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingObject.dataRoot).PropertyChanged -= PropertyChanged_;
                        }

                        // With null, the old root is only detached; dataRoot keeps its previous
                        // value.
                        if (obj != null)
                        {
                            bindingObject.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                /// <summary>
                /// Handles changes on the ProductStub in ProductInfo. It works the same way as the
                /// card handler: an empty name refreshes all eight stub-level values, and unknown
                /// names refresh nothing.
                /// </summary>
                public void PropertyChanged_ProductInfo(
                    object sender,
                    global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj29_Bindings bindingObject = this.TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Products.Stubs.ProductStub _s = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (_s != null)
                            {
                                bindingObject.Update_ProductInfo_Title(_s.Title, (1 << 30));
                                bindingObject.Update_ProductInfo_Subtitle(_s.Subtitle, (1 << 30));
                                bindingObject.Update_ProductInfo_IconImageAsset(_s.IconImageAsset, (1 << 30));
                                bindingObject.Update_ProductInfo_IsBeta(_s.IsBeta, (1 << 30));
                                // Passing License through its Update method also moves the License
                                // subscription, so a stub-wide refresh re-points the child
                                // listener as well.
                                bindingObject.Update_ProductInfo_License(_s.License, (1 << 30));
                                bindingObject.Update_ProductInfo_IsLaunchable(_s.IsLaunchable, (1 << 30));
                                bindingObject.Update_ProductInfo_CanTip(_s.CanTip, (1 << 30));
                                bindingObject.Update_ProductInfo_Id(_s.Id, (1 << 30));
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "Title":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_Title(_s.Title, (1 << 30));
                                    }
                                    break;
                                }
                                case "Subtitle":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_Subtitle(_s.Subtitle, (1 << 30));
                                    }
                                    break;
                                }
                                case "IconImageAsset":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_IconImageAsset(_s.IconImageAsset, (1 << 30));
                                    }
                                    break;
                                }
                                case "IsBeta":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_IsBeta(_s.IsBeta, (1 << 30));
                                    }
                                    break;
                                }
                                case "License":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License(_s.License, (1 << 30));
                                    }
                                    break;
                                }
                                case "IsLaunchable":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_IsLaunchable(_s.IsLaunchable, (1 << 30));
                                    }
                                    break;
                                }
                                case "CanTip":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_CanTip(_s.CanTip, (1 << 30));
                                    }
                                    break;
                                }
                                case "Id":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_Id(_s.Id, (1 << 30));
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                        bindingObject.CompleteUpdate((1 << 30));
                    }
                }

                /// <summary>
                /// Moves the stub subscription to obj. When obj is the same reference as the cache,
                /// the method returns without unsubscribing or subscribing again.
                /// </summary>
                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    if(obj != this.cache_ProductInfo)
                    {
                        if(this.cache_ProductInfo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ProductInfo).PropertyChanged -= PropertyChanged_ProductInfo;
                            // The cache is cleared before any new subscription, so a null obj
                            // leaves nothing attached.
                            this.cache_ProductInfo = null;
                        }
                        if(obj != null)
                        {
                            this.cache_ProductInfo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo;
                        }
                    }
                }

                /// <summary>
                /// Handles changes on the License object. An empty name refreshes all five license
                /// values, which re-queues the discount badge function once and the free badge
                /// function once.
                /// </summary>
                public void PropertyChanged_ProductInfo_License(
                    object sender,
                    global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj29_Bindings bindingObject = this.TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Cosmos.CosmosLicenseHolder _s = sender as global::Dorbeza.Models.Cosmos.CosmosLicenseHolder;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (_s != null)
                            {
                                bindingObject.Update_ProductInfo_License_DiscountBadgeEx(_s.DiscountBadgeEx, (1 << 30));
                                bindingObject.Update_ProductInfo_License_IsFree(_s.IsFree, (1 << 30));
                                bindingObject.Update_ProductInfo_License_HasDiscount(_s.HasDiscount, (1 << 30));
                                bindingObject.Update_ProductInfo_License_FormattedAmount(_s.FormattedAmount, (1 << 30));
                                bindingObject.Update_ProductInfo_License_BaseFormattedAmount(_s.BaseFormattedAmount, (1 << 30));
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "DiscountBadgeEx":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License_DiscountBadgeEx(_s.DiscountBadgeEx, (1 << 30));
                                    }
                                    break;
                                }
                                case "IsFree":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License_IsFree(_s.IsFree, (1 << 30));
                                    }
                                    break;
                                }
                                case "HasDiscount":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License_HasDiscount(_s.HasDiscount, (1 << 30));
                                    }
                                    break;
                                }
                                case "FormattedAmount":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License_FormattedAmount(_s.FormattedAmount, (1 << 30));
                                    }
                                    break;
                                }
                                case "BaseFormattedAmount":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ProductInfo_License_BaseFormattedAmount(_s.BaseFormattedAmount, (1 << 30));
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                        bindingObject.CompleteUpdate((1 << 30));
                    }
                }

                /// <summary>
                /// Moves the License subscription using the same compare, detach and attach steps
                /// as the ProductInfo version.
                /// </summary>
                public void UpdateChildListeners_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj)
                {
                    if(obj != this.cache_ProductInfo_License)
                    {
                        if(this.cache_ProductInfo_License != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ProductInfo_License).PropertyChanged -= PropertyChanged_ProductInfo_License;
                            this.cache_ProductInfo_License = null;
                        }
                        if(obj != null)
                        {
                            this.cache_ProductInfo_License = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo_License;
                        }
                    }
                }

                /// <summary>
                /// Handles changes on ActionButtonData. An empty name refreshes its seven values,
                /// starting with ShowPricingBadges, which re-queues both badge functions.
                /// </summary>
                public void PropertyChanged_ActionButtonData(
                    object sender,
                    global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj29_Bindings bindingObject = this.TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.ActionButtonProductData _s = sender as global::Dorbeza.Models.ActionButtonProductData;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (_s != null)
                            {
                                bindingObject.Update_ActionButtonData_ShowPricingBadges(_s.ShowPricingBadges, (1 << 30));
                                bindingObject.Update_ActionButtonData_InvokeCommand(_s.InvokeCommand, (1 << 30));
                                bindingObject.Update_ActionButtonData_PauseCommand(_s.PauseCommand, (1 << 30));
                                bindingObject.Update_ActionButtonData_DownloadProgress(_s.DownloadProgress, (1 << 30));
                                bindingObject.Update_ActionButtonData_RemoveCommand(_s.RemoveCommand, (1 << 30));
                                bindingObject.Update_ActionButtonData_ResumeCommand(_s.ResumeCommand, (1 << 30));
                                bindingObject.Update_ActionButtonData_StopCommand(_s.StopCommand, (1 << 30));
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "ShowPricingBadges":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_ShowPricingBadges(_s.ShowPricingBadges, (1 << 30));
                                    }
                                    break;
                                }
                                case "InvokeCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_InvokeCommand(_s.InvokeCommand, (1 << 30));
                                    }
                                    break;
                                }
                                case "PauseCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_PauseCommand(_s.PauseCommand, (1 << 30));
                                    }
                                    break;
                                }
                                case "DownloadProgress":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_DownloadProgress(_s.DownloadProgress, (1 << 30));
                                    }
                                    break;
                                }
                                case "RemoveCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_RemoveCommand(_s.RemoveCommand, (1 << 30));
                                    }
                                    break;
                                }
                                case "ResumeCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_ResumeCommand(_s.ResumeCommand, (1 << 30));
                                    }
                                    break;
                                }
                                case "StopCommand":
                                {
                                    if(_s != null)
                                    {
                                        bindingObject.Update_ActionButtonData_StopCommand(_s.StopCommand, (1 << 30));
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                        bindingObject.CompleteUpdate((1 << 30));
                    }
                }

                /// <summary>
                /// Moves the ActionButtonData subscription. A repeated call with the same object
                /// does nothing, and null detaches it.
                /// </summary>
                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    if(obj != this.cache_ActionButtonData)
                    {
                        if(this.cache_ActionButtonData != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ActionButtonData).PropertyChanged -= PropertyChanged_ActionButtonData;
                            this.cache_ActionButtonData = null;
                        }
                        if(obj != null)
                        {
                            this.cache_ActionButtonData = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ActionButtonData;
                        }
                    }
                }
            }
            /// <summary>
            /// This is the signature of the entries in PendingFunctionBindings; each queued
            /// function receives the phase it runs under.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class DataTemplates_obj37_Bindings:
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// The ProductCard currently bound to this template instance. It changes only through
            /// SetDataRoot, and only to a non-null value.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCard dataRoot;
            /// <summary>
            /// Set to true after the first phase-0 pass and after every full Update.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Searched first by LookupConverter. It stays null until SetConverterLookupRoot is
            /// called.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            /// <summary>
            /// Makes the DataContextChanged detach in ProcessBindings happen only once for this
            /// instance.
            /// </summary>
            private bool removedDataContextHandler = false;
            /// <summary>
            /// The LargeCard root element is held weakly, while the child elements in obj38 to
            /// obj43 are held directly.
            /// </summary>
            private System.WeakReference obj37;
            private global::Dorbeza.Composition.ImageColorBrush obj38;
            private global::Badge obj39;
            private global::Badge obj40;
            private global::Badge obj41;
            private global::PriceDisplay obj42;
            private global::ActionButton obj43;

            private global::Dorbeza.Controls.DataTemplates.DataTemplates_obj37_Bindings.DataTemplates_obj37_BindingsTracking bindingsTracking;
            /// <summary>
            /// Maps a function-binding name to its delegate. Because assignment is by key, each
            /// named function is held at most once at a time.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, DataTemplates_obj37_Bindings.InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, DataTemplates_obj37_Bindings.InvokeFunctionDelegate>();

            public DataTemplates_obj37_Bindings()
            {
                // The tracker receives this object but stores it only through a weak reference.
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj37_Bindings.DataTemplates_obj37_BindingsTracking(this);
            }

            // IComponentConnector
            public void Connect(int connectionId, object target)
            {
                // Maps connection ids 37 to 43 onto the element fields, using WinRT As casts. Any
                // other id is ignored.
                switch(connectionId)
                {
                    case 37:
                    {
                        obj37 = new System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.LargeCard>(target));
                        break;
                    }
                    case 38:
                    {
                        obj38 = global::WinRT.CastExtensions.As<global::Dorbeza.Composition.ImageColorBrush>(target);
                        break;
                    }
                    case 39:
                    {
                        obj39 = global::WinRT.CastExtensions.As<global::Badge>(target);
                        break;
                    }
                    case 40:
                    {
                        obj40 = global::WinRT.CastExtensions.As<global::Badge>(target);
                        break;
                    }
                    case 41:
                    {
                        obj41 = global::WinRT.CastExtensions.As<global::Badge>(target);
                        break;
                    }
                    case 42:
                    {
                        obj42 = global::WinRT.CastExtensions.As<global::PriceDisplay>(target);
                        break;
                    }
                    case 43:
                    {
                        obj43 = global::WinRT.CastExtensions.As<global::ActionButton>(target);
                        break;
                    }
                    default:
                        break;
                }
            }

            // IComponentConnector
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // Always returns null: no element in this template provides a nested connector.
                return null;
            }

            /// <summary>
            /// A DataContext change triggers a full Update only when the new value is non-null.
            /// SetDataRoot still drops all listeners even when the value is null.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            // IDataTemplateExtension
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                // Forwards to the component overload. nextPhase always comes back as -1, which
                // asks the container for no further phase.
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            // IDataTemplateExtension
            public void ResetTemplate()
            {
                Recycle();
            }

            // IDataTemplateComponent
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                // Phase 0 is the only pass that sets the data root and initializes. Later phases
                // reuse the existing root.
                if(phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);

                    // From the first phase-0 pass on, the card's DataContextChanged handler is
                    // removed, so data then arrives only through ProcessBindings.
                    if(!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        {
                            global::Dorbeza.Controls.Cards.LargeCard element37 = obj37.Target as global::Dorbeza.Controls.Cards.LargeCard;
                            // Skipped when the weakly held card has already been collected.
                            if(element37!=(global::Microsoft.UI.Xaml.Controls.Control)null)
                            {
                                element37.DataContextChanged -= DataContextChangedHandler;
                            }
                        }
                    }
                    initialized = true;
                }
                // Phase n becomes the bit 1 << n; phase 0 gives 1 and phase 2 gives 4. The item is
                // cast to ProductCard with the WinRT As extension.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(item), 1 << phase);
            }

            // Recycle events handlers
            public void Recycle()
            {
                // Only the model listeners are released; dataRoot and the element references
                // remain until the next SetDataRoot or Connect.
                bindingsTracking.ReleaseAllListeners();
            }

            // Update all bindings
            public void Update()
            {
                // Bit 31 marks a full refresh from the current dataRoot, whatever pass the
                // container is in.
                Update_(dataRoot, (1 << 31));
                initialized = true;
            }

            /// <summary>
            /// Always drops all listeners first. A non-null value becomes the new root and the
            /// method returns true; null leaves the old root in place and returns false, so callers
            /// skip their update.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if(newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.ResourceDictionary resources)
            {
                this.localResources = resources;
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // Template-level resources take precedence over application resources under the
                // same key. The result is cast to IValueConverter, which throws if the resource is
                // of another type.
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(this.localResources.ContainsKey(key)
                    ? this.localResources[key]
                    : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }

            /// <summary>
            /// Walks dataRoot, then ProductInfo, then License, then DiscountBadgeEx. It returns
            /// false with a null value when any link is missing. For example, a card whose License
            /// is null makes TryGet_ProductInfo_License return true with null, and this method then
            /// returns false.
            /// </summary>
            private bool TryGet_ProductInfo_License_DiscountBadgeEx(out global::System.String val)
            {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder __v;
                if (TryGet_ProductInfo_License(out __v) && __v != null)
                {
                    val = (global::System.String)(__v.DiscountBadgeEx);
                    return true;
                }
                val = (global::System.String)default;
                return false;
            }

            /// <summary>
            /// Returns true with a null val when ProductInfo exists but its License is null; the
            /// null check happens one level up.
            /// </summary>
            private bool TryGet_ProductInfo_License(out global::Dorbeza.Models.Cosmos.CosmosLicenseHolder val)
            {
                global::Dorbeza.Models.Products.Stubs.ProductStub __v;
                if (TryGet_ProductInfo(out __v) && __v != null)
                {
                    val = (global::Dorbeza.Models.Cosmos.CosmosLicenseHolder)(__v.License);
                    return true;
                }
                val = (global::Dorbeza.Models.Cosmos.CosmosLicenseHolder)default;
                return false;
            }

            /// <summary>
            /// Returns true even when ProductInfo itself is null, as long as the card is present;
            /// callers test val for null.
            /// </summary>
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard __v;
                if (TryGet_(out __v) && __v != null)
                {
                    val = (global::Dorbeza.Models.Products.Stubs.ProductStub)(__v.ProductInfo);
                    return true;
                }
                val = (global::Dorbeza.Models.Products.Stubs.ProductStub)default;
                return false;
            }

            /// <summary>
            /// Always returns true, even when dataRoot is null, so every chain starts here and
            /// relies on the null checks of its callers.
            /// </summary>
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val)
            {
                val = (global::Dorbeza.Models.Products.Cards.ProductCard)(dataRoot);
                return true;
            }

            /// <summary>
            /// Returns false when ActionButtonData is missing. The value is then false too, and
            /// only the return value tells that case apart from a real false flag.
            /// </summary>
            private bool TryGet_ActionButtonData_ShowPricingBadges(out global::System.Boolean val)
            {
                global::Dorbeza.Models.ActionButtonProductData __v;
                if (TryGet_ActionButtonData(out __v) && __v != null)
                {
                    val = (global::System.Boolean)(__v.ShowPricingBadges);
                    return true;
                }
                val = (global::System.Boolean)default;
                return false;
            }
        }
    }
}
