/*
 * Keeps the controls of one product card template in step with a ProductCard and the objects
 * hanging off it. Update_ walks the card, its ProductStub, the stub's license and its
 * ActionButtonProductData, pushing each value through XamlBindingSetters into LargeCard,
 * ActionButton, PriceDisplay, Badge and brush targets. The nested tracking class subscribes to
 * PropertyChanged on those four objects so that later edits rerun only the affected branch. Two
 * badge visibilities each depend on several values; their Update methods only record an entry in
 * PendingFunctionBindings, and CompleteUpdate evaluates each entry once, so CompleteUpdate must
 * follow any batch of Update calls. Each setter is gated on a phase mask built from bit 0,
 * NOT_PHASED and DATA_CHANGED.
 */
namespace Dorbeza.Controls
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    /// <summary>
    /// A resource dictionary for the application's various data templates.
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj37_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// Sign bit of an int, so the value is -2147483648; tested together with DATA_CHANGED
            /// and bit 0 by every phase check below, and marks an update that is not tied to a
            /// render phase.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30 (1073741824). Every PropertyChanged handler in the tracking class passes this
            /// as the phase, so updates driven by data edits pass each mask check whatever the
            /// render phase.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            /// <summary>
            /// Reads ActionButtonData from the current card. It returns false with a null value
            /// when the card can't be got or is null. A true result can still carry a null value
            /// when the card has no ActionButtonData.
            /// </summary>
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.ActionButtonData;
                    return true;
                }
                val = null;
                return false;
            }

            /// <summary>
            /// Succeeds only when the license can be reached and is non-null. Otherwise it reports
            /// false and leaves val at false, which callers treat as "skip", not as "not free".
            /// </summary>
            private bool TryGet_ProductInfo_License_IsFree(out bool val)
            {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj;
                if (TryGet_ProductInfo_License(out obj) && obj != null)
                {
                    val = obj.IsFree;
                    return true;
                }
                val = false;
                return false;
            }

            /// <summary>
            /// Same shape as the IsFree reader: on a false result the license was unreachable, so
            /// the false in val carries no meaning.
            /// </summary>
            private bool TryGet_ProductInfo_License_HasDiscount(out bool val)
            {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj;
                if (TryGet_ProductInfo_License(out obj) && obj != null)
                {
                    val = obj.HasDiscount;
                    return true;
                }
                val = false;
                return false;
            }

            /// <summary>
            /// Runs from CompleteUpdate. Both inputs must be readable; if either read fails the
            /// method returns before touching obj40, so the badge keeps whatever visibility it last
            /// had. Example: if the badge text can be read but the card has no ActionButtonData,
            /// the second read fails and nothing is set.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase)
            {
                string discountBadge;
                if (!TryGet_ProductInfo_License_DiscountBadgeEx(out discountBadge))
                {
                    return;
                }
                bool showPricingBadges;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out showPricingBadges))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.DiscountBadgeVisibility(discountBadge, showPricingBadges);
                // Bit 0 is the first phase. A phase value of 2 (bit 1 only) fails this test and
                // leaves the visibility alone, while DATA_CHANGED or NOT_PHASED passes.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj40, result);
                }
            }

            /// <summary>
            /// Needs three inputs, two from the license and one from the action data. Any failed
            /// read returns early and leaves obj41's visibility unchanged.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase)
            {
                bool isFree;
                if (!TryGet_ProductInfo_License_IsFree(out isFree))
                {
                    return;
                }
                bool hasDiscount;
                if (!TryGet_ProductInfo_License_HasDiscount(out hasDiscount))
                {
                    return;
                }
                bool showPricingBadges;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out showPricingBadges))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.FreeBadgeVisibility(isFree, hasDiscount, showPricingBadges);
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj41, result);
                }
            }

            /// <summary>
            /// The dictionary is swapped for an empty one before the loop. A delegate that
            /// schedules more work while running then adds to the new dictionary instead of
            /// changing the one being enumerated, and such entries wait for the next
            /// CompleteUpdate. Entries are keyed by name, so a converter scheduled several times in
            /// one pass runs once: IsFree, HasDiscount and ShowPricingBadges all scheduling
            /// FreeBadgeVisibility still yield one call.
            /// </summary>
            private void CompleteUpdate(int phase)
            {
                var pending = PendingFunctionBindings;
                PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate function in pending.Values)
                {
                    function.Invoke(phase);
                }
            }

            /// <summary>
            /// Full refresh from the card. Listeners are moved first so that later edits to the new
            /// card are heard. Then each child branch is pushed, the LargeCard receives the card
            /// itself as its click command parameter, both badge converters are scheduled, and
            /// CompleteUpdate evaluates them. With a null card the child branches are skipped, but
            /// the click parameter is still set, to null.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCard obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // Order inside this block does not affect the badges, because their converters
                    // are only scheduled here. The actual calls wait for CompleteUpdate, so every
                    // license and action value has been pushed before either badge is computed.
                    Update_ProductInfo(obj.ProductInfo, phase);
                    Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                    Update_ActionButtonData(obj.ActionButtonData, phase);
                    Update_AnalyticsParams(obj.AnalyticsParams, phase);
                }
                // The target is re-read and cast on each use. If it is not a LargeCard, the cast
                // yields null and the setter is skipped.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0 && (obj37.Target as global::Dorbeza.Controls.Cards.LargeCard) != null)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_ClickCommandParameter(obj37.Target as global::Dorbeza.Controls.Cards.LargeCard, obj, null);
                }
                // These two are scheduled whatever the card holds, so the badges are re-evaluated
                // even when ProductInfo or ActionButtonData is null; the Invoke methods then
                // return early on a failed read.
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
                CompleteUpdate(phase);
            }

            /// <summary>
            /// Rehooks the stub listener before pushing the stub's eight values. A null stub only
            /// drops the old listener, and every target keeps its previous value.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ProductInfo_Title(obj.Title, phase);
                    Update_ProductInfo_Subtitle(obj.Subtitle, phase);
                    Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                    Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                    Update_ProductInfo_License(obj.License, phase);
                    Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                    Update_ProductInfo_CanTip(obj.CanTip, phase);
                    Update_ProductInfo_Id(obj.Id, phase);
                }
            }

            /// <summary>
            /// Title feeds two targets: the LargeCard title, when the target is a LargeCard, and
            /// the Product property of the ActionButton obj43.
            /// </summary>
            private void Update_ProductInfo_Title(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if ((obj37.Target as global::Dorbeza.Controls.Cards.LargeCard) != null)
                    {
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Title(obj37.Target as global::Dorbeza.Controls.Cards.LargeCard, obj, null);
                    }
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj43, obj, null);
                }
            }

            /// <summary>
            /// The command goes to LargeCard.ClickCommand; Update_ sets ClickCommandParameter on
            /// the same control to the card itself.
            /// </summary>
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0 && (obj37.Target as global::Dorbeza.Controls.Cards.LargeCard) != null)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_ClickCommand(obj37.Target as global::Dorbeza.Controls.Cards.LargeCard, obj, null);
                }
            }

            private void Update_ProductInfo_Subtitle(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0 && (obj37.Target as global::Dorbeza.Controls.Cards.LargeCard) != null)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Description(obj37.Target as global::Dorbeza.Controls.Cards.LargeCard, obj, null);
                }
            }

            /// <summary>
            /// No listener is attached to the ImageAsset itself, so its URLs are re-read only when
            /// the stub reports IconImageAsset or all properties changed. A null asset leaves the
            /// image and brush as they were.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // The medium URL becomes the LargeCard image, and the standard URL feeds the
                    // ImageColorBrush obj38, so the two targets take two different URLs of the
                    // same asset.
                    Update_ProductInfo_IconImageAsset_MediumUrl(obj.MediumUrl, phase);
                    Update_ProductInfo_IconImageAsset_StandardUrl(obj.StandardUrl, phase);
                }
            }

            private void Update_ProductInfo_IconImageAsset_MediumUrl(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0 && (obj37.Target as global::Dorbeza.Controls.Cards.LargeCard) != null)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Image(obj37.Target as global::Dorbeza.Controls.Cards.LargeCard, obj, null);
                }
            }

            private void Update_ProductInfo_IconImageAsset_StandardUrl(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Composition_ImageColorBrush_ImageSource(obj38, obj, null);
                }
            }

            /// <summary>
            /// The bool goes through the BoolVisibilityConverter resource found by LookupConverter,
            /// and the result is cast to Visibility before it reaches obj39. The cast needs the
            /// converter to return a boxed Visibility.
            /// </summary>
            private void Update_ProductInfo_IsBeta(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj39, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
            }

            /// <summary>
            /// The ActionButton License is set outside the null check, so a license that becomes
            /// null is passed on as null. The license's own fields are pushed only when it is
            /// non-null.
            /// </summary>
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ProductInfo_License(obj);
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, phase);
                    Update_ProductInfo_License_IsFree(obj.IsFree, phase);
                    Update_ProductInfo_License_HasDiscount(obj.HasDiscount, phase);
                    Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, phase);
                    Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj43, obj, null);
                }
            }

            /// <summary>
            /// A non-null badge text schedules the discount badge converter. The text also becomes
            /// the automation name and the label of obj40, and a null text is written through to
            /// both.
            /// </summary>
            private void Update_ProductInfo_License_DiscountBadgeEx(string obj, int phase)
            {
                if (obj != null)
                {
                    Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj40, obj, null);
                    XamlBindingSetters.Set_Dorbeza_Controls_Badge_Label(obj40, obj, null);
                }
            }

            /// <summary>
            /// As in the license branch, ProductData on obj43 is set even when the value is null.
            /// The seven member values are pushed only for a non-null object.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, phase);
                    Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                    Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                    Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                    Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                    Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                    Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj43, obj, null);
                }
            }

            /// <summary>
            /// The value is not used here. Both badge converters read ShowPricingBadges themselves
            /// when they run, so this only schedules them.
            /// </summary>
            private void Update_ActionButtonData_ShowPricingBadges(bool obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }

            /// <summary>
            /// Schedules rather than runs. The entry under a fixed key replaces any earlier one, so
            /// repeated calls in one pass collapse into a single Invoke at CompleteUpdate.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776"] = new InvokeFunctionDelegate(Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776);
                }
            }

            /// <summary>
            /// Of the two badges, only the free badge takes IsFree, so only it is scheduled.
            /// </summary>
            private void Update_ProductInfo_License_IsFree(bool obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }

            /// <summary>
            /// HasDiscount is an input to FreeBadgeVisibility but not to DiscountBadgeVisibility,
            /// which takes the badge text instead.
            /// </summary>
            private void Update_ProductInfo_License_HasDiscount(bool obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
            }

            private void Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331"] = new InvokeFunctionDelegate(Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331);
                }
            }

            /// <summary>
            /// Current price goes to PriceDisplay obj42; BaseFormattedAmount below fills the same
            /// control's base price.
            /// </summary>
            private void Update_ProductInfo_License_FormattedAmount(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_ActivePrice(obj42, obj, null);
                }
            }

            private void Update_ProductInfo_License_BaseFormattedAmount(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_PriceDisplay_BasePrice(obj42, obj, null);
                }
            }

            /// <summary>
            /// Only the list reference is passed on. No listener is attached to the list, so obj43
            /// is updated only when AnalyticsParams is replaced on the card.
            /// </summary>
            private void Update_AnalyticsParams(global::System.Collections.Generic.List<global::ZalraVex.Core.Analytics.EventParam> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_AnalyticsParams(obj43, obj, null);
                }
            }

            /// <summary>
            /// InvokeCommand becomes obj43's main Command. The pause, remove, resume and stop
            /// commands below each go to their own ActionButton property.
            /// </summary>
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj43, obj, null);
                }
            }

            private void Update_ProductInfo_IsLaunchable(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj43, obj);
                }
            }

            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj43, obj, null);
                }
            }

            /// <summary>
            /// The double is passed straight to ProgressAmount, with no scaling or range check
            /// here.
            /// </summary>
            private void Update_ActionButtonData_DownloadProgress(double obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj43, obj);
                }
            }

            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj43, obj, null);
                }
            }

            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj43, obj, null);
                }
            }

            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj43, obj, null);
                }
            }

            /// <summary>
            /// CanTip enables the tip button, and Id, below, supplies the TipId, both on obj43.
            /// </summary>
            private void Update_ProductInfo_CanTip(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(obj43, obj);
                }
            }

            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj43, obj);
                }
            }

            /// <summary>
            /// Holds the PropertyChanged subscriptions for the card, its stub, its license and its
            /// action data. It reaches the bindings object only through a weak reference, so
            /// subscriptions held by model objects don't keep the bindings alive. The three cache
            /// fields remember which child instance is hooked at each level, so each is subscribed
            /// at most once.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj37_BindingsTracking
            {
                private global::System.WeakReference<DataTemplates_obj37_Bindings> weakRefToBindingObj;
                
                /// <summary>
                /// Instance currently subscribed through PropertyChanged_ProductInfo; null when
                /// nothing is hooked at this level.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
                private global::Dorbeza.Models.Cosmos.CosmosLicenseHolder cache_ProductInfo_License;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;

                public DataTemplates_obj37_BindingsTracking(DataTemplates_obj37_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj37_Bindings>(obj);
                }

                /// <summary>
                /// Returns the live bindings object, or null. On the first call after that object
                /// has been collected, the weak reference is cleared before ReleaseAllListeners
                /// runs. This order keeps the nested TryGetBindingObject calls made during the
                /// release from entering this branch again.
                /// </summary>
                public DataTemplates_obj37_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj37_Bindings bindingObj = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    
                    return bindingObj;
                }

                /// <summary>
                /// Passing null to each UpdateChildListeners method unhooks whatever that level is
                /// subscribed to without hooking anything new.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ProductInfo_License(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                /// <summary>
                /// Handler on the ProductCard. A null or empty property name means every property
                /// changed, and all four branches are refreshed. A known name refreshes one branch,
                /// and an unknown name changes nothing. Every path ends with CompleteUpdate so that
                /// any scheduled badge converters run.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                         // Values are read from the sender, not from dataRoot. A sender of another
                         // type gives null, and no branch is updated.
                         global::Dorbeza.Models.Products.Cards.ProductCard obj = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        if (obj != null)
                        {
                            bindingObj.Update_ProductInfo(obj.ProductInfo, DATA_CHANGED);
                            bindingObj.Update_OpenStorePageCommand(obj.OpenStorePageCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData(obj.ActionButtonData, DATA_CHANGED);
                            bindingObj.Update_AnalyticsParams(obj.AnalyticsParams, DATA_CHANGED);
                        }
                        }
                        else
                    {
                        switch (propName)
                        {
                            case "ProductInfo":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo(obj.ProductInfo, DATA_CHANGED);
                                }
                                break;
                            }
                            case "OpenStorePageCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_OpenStorePageCommand(obj.OpenStorePageCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ActionButtonData":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData(obj.ActionButtonData, DATA_CHANGED);
                                }
                                break;
                            }
                            case "AnalyticsParams":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_AnalyticsParams(obj.AnalyticsParams, DATA_CHANGED);
                                }
                                break;
                            }
                        }
                    }
                        // Runs even when nothing was scheduled; with an empty pending dictionary
                        // the loop has nothing to invoke.
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                /// <summary>
                /// Unlike the child levels, this uses the bindings object's dataRoot instead of a
                /// cache, and it needs that object alive. It unsubscribes before subscribing, so
                /// passing the same card again leaves a single handler. A null card unhooks the old
                /// root but leaves dataRoot set.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCard obj)
                {
                    var bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        if (bindingObj.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingObj.dataRoot).PropertyChanged -= PropertyChanged_;
                        }

                        if (obj != null)
                        {
                            bindingObj.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                /// <summary>
                /// Stub handler with the same dispatch as the card handler, over the eight stub
                /// properties. A License change goes through Update_ProductInfo_License, which also
                /// rehooks the license listener.
                /// </summary>
                public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                         global::Dorbeza.Models.Products.Stubs.ProductStub obj = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        if (obj != null)
                        {
                            bindingObj.Update_ProductInfo_Title(obj.Title, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_Subtitle(obj.Subtitle, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IconImageAsset(obj.IconImageAsset, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IsBeta(obj.IsBeta, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License(obj.License, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IsLaunchable(obj.IsLaunchable, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_CanTip(obj.CanTip, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_Id(obj.Id, DATA_CHANGED);
                        }
                        }
                        else
                    {
                        switch (propName)
                        {
                            case "Title":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_Title(obj.Title, DATA_CHANGED);
                                }
                                break;
                            }
                            case "Subtitle":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_Subtitle(obj.Subtitle, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IconImageAsset":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_IconImageAsset(obj.IconImageAsset, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsBeta":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_IsBeta(obj.IsBeta, DATA_CHANGED);
                                }
                                break;
                            }
                            case "License":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License(obj.License, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsLaunchable":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_IsLaunchable(obj.IsLaunchable, DATA_CHANGED);
                                }
                                break;
                            }
                            case "CanTip":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_CanTip(obj.CanTip, DATA_CHANGED);
                                }
                                break;
                            }
                            case "Id":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_Id(obj.Id, DATA_CHANGED);
                                }
                                break;
                            }
                        }
                    }
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                /// <summary>
                /// Nothing happens when the same instance is passed again, so repeated refreshes
                /// don't stack handlers. Otherwise the old stub is unhooked and cleared, and then
                /// the new one, if any, is hooked and cached.
                /// </summary>
                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    if (obj != cache_ProductInfo)
                    {
                        if (cache_ProductInfo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo).PropertyChanged -= PropertyChanged_ProductInfo;
                            cache_ProductInfo = null;
                        }

                        // A null argument stops after the unhook. The cache stays null, so the
                        // next non-null stub is treated as new and hooked.
                        if (obj != null)
                        {
                            cache_ProductInfo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo;
                        }
                    }
                }

                /// <summary>
                /// License handler. Each of the five license fields has its own case; IsFree and
                /// HasDiscount only schedule the free badge, which the closing CompleteUpdate then
                /// evaluates.
                /// </summary>
                public void PropertyChanged_ProductInfo_License(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                         global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj = sender as global::Dorbeza.Models.Cosmos.CosmosLicenseHolder;
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        if (obj != null)
                        {
                            bindingObj.Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License_IsFree(obj.IsFree, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License_HasDiscount(obj.HasDiscount, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, DATA_CHANGED);
                        }
                        }
                        else
                    {
                        switch (propName)
                        {
                            case "DiscountBadgeEx":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsFree":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License_IsFree(obj.IsFree, DATA_CHANGED);
                                }
                                break;
                            }
                            case "HasDiscount":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License_HasDiscount(obj.HasDiscount, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FormattedAmount":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, DATA_CHANGED);
                                }
                                break;
                            }
                            case "BaseFormattedAmount":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, DATA_CHANGED);
                                }
                                break;
                            }
                        }
                    }
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                /// <summary>
                /// Same swap rule as the stub listener, keyed on cache_ProductInfo_License.
                /// </summary>
                public void UpdateChildListeners_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj)
                {
                    if (obj != cache_ProductInfo_License)
                    {
                        if (cache_ProductInfo_License != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo_License).PropertyChanged -= PropertyChanged_ProductInfo_License;
                            cache_ProductInfo_License = null;
                        }

                        if (obj != null)
                        {
                            cache_ProductInfo_License = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo_License;
                        }
                    }
                }

                /// <summary>
                /// ActionButtonData handler. A ShowPricingBadges change schedules both badge
                /// converters, and the closing CompleteUpdate runs each of them once.
                /// </summary>
                public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                         global::Dorbeza.Models.ActionButtonProductData obj = sender as global::Dorbeza.Models.ActionButtonProductData;
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        if (obj != null)
                        {
                            bindingObj.Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_PauseCommand(obj.PauseCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_StopCommand(obj.StopCommand, DATA_CHANGED);
                        }
                        }
                        else
                    {
                        switch (propName)
                        {
                            case "ShowPricingBadges":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, DATA_CHANGED);
                                }
                                break;
                            }
                            case "InvokeCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "PauseCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_PauseCommand(obj.PauseCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "DownloadProgress":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, DATA_CHANGED);
                                }
                                break;
                            }
                            case "RemoveCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ResumeCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "StopCommand":
                            {
                                if (obj != null)
                                {
                                    bindingObj.Update_ActionButtonData_StopCommand(obj.StopCommand, DATA_CHANGED);
                                }
                                break;
                            }
                        }
                    }
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                /// <summary>
                /// Same swap rule, keyed on cache_ActionButtonData.
                /// </summary>
                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    if (obj != cache_ActionButtonData)
                    {
                        if (cache_ActionButtonData != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ActionButtonData).PropertyChanged -= PropertyChanged_ActionButtonData;
                            cache_ActionButtonData = null;
                        }

                        if (obj != null)
                        {
                            cache_ActionButtonData = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ActionButtonData;
                        }
                    }
                }
            }

            /// <summary>
            /// Signature of a scheduled converter call. CompleteUpdate passes its phase through, so
            /// the Invoke method applies the same mask check.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
        }
    }
}
