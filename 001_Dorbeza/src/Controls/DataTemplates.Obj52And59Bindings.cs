/*
 * Pushes values from product-card view models into the controls of two item templates and keeps
 * them current as the models change. DataTemplates_obj59_Bindings takes a ProductCard as its root,
 * either from ProcessBindings during item rendering or from DataContextChanged. It walks each
 * property path in Update_ and writes results to a weakly held CompactCard, three Badge controls
 * and an ActionButton. A tracking object subscribes to PropertyChanged on each model along a path
 * and re-runs only the matching update when one changes. Every write is gated by a phase bitmask,
 * and CompleteUpdate then runs any queued bound-function calls for the same phase.
 */
#pragma warning disable 1591

namespace Dorbeza.Controls
{
    /// <summary>
    /// DataTemplates 
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj52_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
            /// <summary>
            /// DataTemplates_obj52_Bindings Bindings tracking
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj52_BindingsTracking {
            
                /// <summary>
                /// Held weakly because the model objects keep this tracker alive through their
                /// PropertyChanged delegates; a strong link would also keep the bindings and their
                /// controls alive for as long as any model lived.
                /// </summary>
                private global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings> weakRefToBindingObj;
                /// <summary>
                /// Last ProductStub this tracker subscribed to, so that
                /// UpdateChildListeners_ProductInfo can detach from exactly that instance and skip
                /// work when the same instance comes back.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
                /// <summary>
                /// Last license holder subscribed to, kept for the same detach-and-compare use as
                /// cache_ProductInfo.
                /// </summary>
                private global::Dorbeza.Models.Cosmos.CosmosLicenseHolder cache_ProductInfo_License;
                /// <summary>
                /// Last action-button data object subscribed to, used the same way as the other
                /// cache fields.
                /// </summary>
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;
                public DataTemplates_obj52_BindingsTracking(global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings obj)
                {
                    // Only a weak reference is taken here; the bindings object is the one that
                    // holds this tracker strongly.
                    weakRefToBindingObj = new global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings>(obj);
                }
        
                /// <summary>
                /// Attempts to get the target binding object.
                /// </summary>
                public global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings TryGetBindingObject()
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings target = null;
                    if (weakRefToBindingObj != null)
                    {
                        // TryGetTarget leaves target null once the bindings object has been
                        // collected, which sends the code into the teardown branch below.
                        weakRefToBindingObj.TryGetTarget(out target);
                        // Release all of the listeners if the target binding
                        // object has been GC'ed.
                        if (target == null) {
                            // The reference is cleared before ReleaseAllListeners runs, so any
                            // TryGetBindingObject call made during the release finds null and
                            // returns at once instead of entering this branch again.
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    // A null result tells every handler that the bindings are gone and that it
                    // must not touch any UI.
                    return target;
                }
                /// <summary>
                /// Releases listeners to PropertyChanged
                /// </summary>
                public void ReleaseAllListeners() {
                    // After the weak target is gone, this call resolves no bindings object and
                    // detaches nothing, because the root subscription lives on bindings.dataRoot;
                    // only the three cache-based subscriptions below are dropped in that case.
                    UpdateChildListeners_(null);
                    // Passing null to a cache-based updater unsubscribes the cached object and
                    // clears its cache field.
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ProductInfo_License(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                // ProductCardElementPack
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Each handler first resolves the bindings; if they were collected, the
                    // handler returns without updating anything, and the listeners have already
                    // been released.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        string propName = e.PropertyName;
                        // The sender is cast with as, so a sender of another type yields null: no
                        // property updates run, but CompleteUpdate below still does.
                        global::Dorbeza.Models.Products.Cards.ProductCardElementPack obj = sender as global::Dorbeza.Models.Products.Cards.ProductCardElementPack;
                        // A null or empty property name is treated as "everything changed", and
                        // each bound property of the sender is re-read.
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Updating all properties, so that the binding is correctly updated 
                            // even if the event args are null, empty or contain invalid strings.
                            if(obj != null)
                            {
                                // 1 << 30 (1073741824) is the phase bit used for change
                                // notifications; the Update_ methods accept it together with bit 0
                                // and bit 31.
                                bindings.Update_ProductInfo(obj.ProductInfo, (1 << 30));
                                bindings.Update_AudioDemoUrl(obj.AudioDemoUrl, (1 << 30));
                                bindings.Update_OpenStorePageCommand(obj.OpenStorePageCommand, (1 << 30));
                                bindings.Update_CoverImageAsset(obj.CoverImageAsset, (1 << 30));
                                bindings.Update_CardVideoUrl(obj.CardVideoUrl, (1 << 30));
                                bindings.Update_ActionButtonData(obj.ActionButtonData, (1 << 30));
                                bindings.Update_AnalyticsParams(obj.AnalyticsParams, (1 << 30));
                            }

                        }
                        else
                        {
                            // Only the names listed here trigger an update; any other name matches
                            // no case, and control goes straight to CompleteUpdate.
                            switch (propName)
                            {
                                case "ProductInfo":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo(obj.ProductInfo, (1 << 30));
                                    }
                                    break;
                                case "AudioDemoUrl":
                                    if (obj != null)
                                    {
                                        bindings.Update_AudioDemoUrl(obj.AudioDemoUrl, (1 << 30));
                                    }
                                    break;
                                case "OpenStorePageCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_OpenStorePageCommand(obj.OpenStorePageCommand, (1 << 30));
                                    }
                                    break;
                                case "CoverImageAsset":
                                    if (obj != null)
                                    {
                                        bindings.Update_CoverImageAsset(obj.CoverImageAsset, (1 << 30));
                                    }
                                    break;
                                case "CardVideoUrl":
                                    if (obj != null)
                                    {
                                        bindings.Update_CardVideoUrl(obj.CardVideoUrl, (1 << 30));
                                    }
                                    break;
                                case "ActionButtonData":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData(obj.ActionButtonData, (1 << 30));
                                    }
                                    break;
                                case "AnalyticsParams":
                                    if (obj != null)
                                    {
                                        bindings.Update_AnalyticsParams(obj.AnalyticsParams, (1 << 30));
                                    }
                                    break;
                            }
                        }
                        // Runs any pending function bindings with the same notification phase,
                        // even when no case matched.
                        bindings.CompleteUpdate((1 << 30));
                    }
                }
                /// <summary>
                /// The root level uses bindings.dataRoot as its record of the subscribed object
                /// instead of a cache field. It detaches from whatever dataRoot holds, then stores
                /// and attaches to the new object. With null it only detaches, and dataRoot keeps
                /// its last value. There is no same-instance check, but passing the current root
                /// detaches and then re-attaches, so it still ends with one subscription.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCardElementPack obj)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        // Unsubscribe from changes to the previously used data context.
                        if (bindings.dataRoot != null)
                        {
                            // Removing first means a repeated call for the same root does not
                            // stack a second handler.
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }
                        // Subscribe to PropertyChanged on the new data context.
                        if (obj != null)
                        {
                            // dataRoot is reassigned here as well as in SetDataRoot, so the root
                            // handler and the field stay on the same object.
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                // ProductInfo
                public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Handles changes on the ProductStub reached through ProductInfo, following
                    // the same resolve, dispatch and CompleteUpdate pattern as the root handler.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not a ProductStub gives null, and only CompleteUpdate
                        // runs.
                        global::Dorbeza.Models.Products.Stubs.ProductStub obj = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Updating all properties, so that the binding is correctly updated 
                            // even if the event args are null, empty or contain invalid strings.
                            if(obj != null)
                            {
                                // The full-refresh branch re-reads all eight ProductStub
                                // properties this template tracks; the switch below covers the
                                // same eight names.
                                bindings.Update_ProductInfo_Title(obj.Title, (1 << 30));
                                bindings.Update_ProductInfo_Subtitle(obj.Subtitle, (1 << 30));
                                bindings.Update_ProductInfo_PartnerName(obj.PartnerName, (1 << 30));
                                bindings.Update_ProductInfo_IsBeta(obj.IsBeta, (1 << 30));
                                bindings.Update_ProductInfo_License(obj.License, (1 << 30));
                                bindings.Update_ProductInfo_IsLaunchable(obj.IsLaunchable, (1 << 30));
                                bindings.Update_ProductInfo_CanTip(obj.CanTip, (1 << 30));
                                bindings.Update_ProductInfo_Id(obj.Id, (1 << 30));
                            }

                        }
                        else
                        {
                            // Unlisted names such as ones the template does not bind are ignored
                            // apart from CompleteUpdate.
                            switch (propName)
                            {
                                case "Title":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_Title(obj.Title, (1 << 30));
                                    }
                                    break;
                                case "Subtitle":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_Subtitle(obj.Subtitle, (1 << 30));
                                    }
                                    break;
                                case "PartnerName":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_PartnerName(obj.PartnerName, (1 << 30));
                                    }
                                    break;
                                case "IsBeta":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_IsBeta(obj.IsBeta, (1 << 30));
                                    }
                                    break;
                                case "License":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License(obj.License, (1 << 30));
                                    }
                                    break;
                                case "IsLaunchable":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_IsLaunchable(obj.IsLaunchable, (1 << 30));
                                    }
                                    break;
                                case "CanTip":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_CanTip(obj.CanTip, (1 << 30));
                                    }
                                    break;
                                case "Id":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_Id(obj.Id, (1 << 30));
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate((1 << 30));
                    }
                }
                /// <summary>
                /// Moves the ProductInfo subscription to a new object. Example: A then A leaves one
                /// subscription on A; A then B detaches A and attaches B; A then null detaches A
                /// and leaves the cache empty.
                /// </summary>
                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    // Reference comparison; the same instance passed again is a no-op, so handlers
                    // never stack.
                    if(obj != this.cache_ProductInfo)
                    {
                        if(this.cache_ProductInfo != null)
                        {
                            // Unsubscribing before clearing the cache ensures the old object stops
                            // calling into this tracker.
                            this.cache_ProductInfo.PropertyChanged -= PropertyChanged_ProductInfo;
                            this.cache_ProductInfo = null;
                        }
                        if(obj != null)
                        {
                            // The cache is set before subscribing, so the cache always names the
                            // object currently holding the handler.
                            this.cache_ProductInfo = obj;
                            obj.PropertyChanged += PropertyChanged_ProductInfo;
                        }
                    }
                }

                // ProductInfo.License
                public void PropertyChanged_ProductInfo_License(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Handles changes on the license holder at ProductInfo.License, using the same
                    // pattern as the other handlers.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not a CosmosLicenseHolder yields null, and only
                        // CompleteUpdate runs.
                        global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj = sender as global::Dorbeza.Models.Cosmos.CosmosLicenseHolder;
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Updating all properties, so that the binding is correctly updated 
                            // even if the event args are null, empty or contain invalid strings.
                            if(obj != null)
                            {
                                // The full-refresh branch re-reads the five license properties
                                // that this template binds.
                                bindings.Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, (1 << 30));
                                bindings.Update_ProductInfo_License_IsFree(obj.IsFree, (1 << 30));
                                bindings.Update_ProductInfo_License_HasDiscount(obj.HasDiscount, (1 << 30));
                                bindings.Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, (1 << 30));
                                bindings.Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, (1 << 30));
                            }

                        }
                        else
                        {
                            // Names outside these five cases are ignored apart from
                            // CompleteUpdate.
                            switch (propName)
                            {
                                case "DiscountBadgeEx":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License_DiscountBadgeEx(obj.DiscountBadgeEx, (1 << 30));
                                    }
                                    break;
                                case "IsFree":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License_IsFree(obj.IsFree, (1 << 30));
                                    }
                                    break;
                                case "HasDiscount":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License_HasDiscount(obj.HasDiscount, (1 << 30));
                                    }
                                    break;
                                case "FormattedAmount":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License_FormattedAmount(obj.FormattedAmount, (1 << 30));
                                    }
                                    break;
                                case "BaseFormattedAmount":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProductInfo_License_BaseFormattedAmount(obj.BaseFormattedAmount, (1 << 30));
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate((1 << 30));
                    }
                }
                /// <summary>
                /// Moves the license subscription with the same compare, detach and attach steps as
                /// UpdateChildListeners_ProductInfo; null only detaches.
                /// </summary>
                public void UpdateChildListeners_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj)
                {
                    if(obj != this.cache_ProductInfo_License)
                    {
                        if(this.cache_ProductInfo_License != null)
                        {
                            this.cache_ProductInfo_License.PropertyChanged -= PropertyChanged_ProductInfo_License;
                            this.cache_ProductInfo_License = null;
                        }
                        if(obj != null)
                        {
                            this.cache_ProductInfo_License = obj;
                            obj.PropertyChanged += PropertyChanged_ProductInfo_License;
                        }
                    }
                }

                // ActionButtonData
                public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Handles changes on ActionButtonData, pushing command, progress and badge
                    // flags to the bindings.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj52_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not ActionButtonProductData yields null, and only
                        // CompleteUpdate runs.
                        global::Dorbeza.Models.ActionButtonProductData obj = sender as global::Dorbeza.Models.ActionButtonProductData;
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Updating all properties, so that the binding is correctly updated 
                            // even if the event args are null, empty or contain invalid strings.
                            if(obj != null)
                            {
                                // The full-refresh branch re-reads the seven action-button
                                // properties that the switch below also covers.
                                bindings.Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, (1 << 30));
                                bindings.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, (1 << 30));
                                bindings.Update_ActionButtonData_PauseCommand(obj.PauseCommand, (1 << 30));
                                bindings.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, (1 << 30));
                                bindings.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, (1 << 30));
                                bindings.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, (1 << 30));
                                bindings.Update_ActionButtonData_StopCommand(obj.StopCommand, (1 << 30));
                            }

                        }
                        else
                        {
                            // Names outside these seven cases are ignored apart from
                            // CompleteUpdate.
                            switch (propName)
                            {
                                case "ShowPricingBadges":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_ShowPricingBadges(obj.ShowPricingBadges, (1 << 30));
                                    }
                                    break;
                                case "InvokeCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, (1 << 30));
                                    }
                                    break;
                                case "PauseCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_PauseCommand(obj.PauseCommand, (1 << 30));
                                    }
                                    break;
                                case "DownloadProgress":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, (1 << 30));
                                    }
                                    break;
                                case "RemoveCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, (1 << 30));
                                    }
                                    break;
                                case "ResumeCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, (1 << 30));
                                    }
                                    break;
                                case "StopCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ActionButtonData_StopCommand(obj.StopCommand, (1 << 30));
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate((1 << 30));
                    }
                }
                /// <summary>
                /// Moves the ActionButtonData subscription; passing the same instance again is a
                /// no-op, and null only detaches.
                /// </summary>
                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    if(obj != this.cache_ActionButtonData)
                    {
                        if(this.cache_ActionButtonData != null)
                        {
                            this.cache_ActionButtonData.PropertyChanged -= PropertyChanged_ActionButtonData;
                            this.cache_ActionButtonData = null;
                        }
                        if(obj != null)
                        {
                            this.cache_ActionButtonData = obj;
                            obj.PropertyChanged += PropertyChanged_ActionButtonData;
                        }
                    }
                }

            }

            /// <summary>
            /// Signature for deferred bound-function calls: each receives the phase bitmask and
            /// decides itself whether to write to its target.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);

            /// <summary>
            /// Update_ActionButtonData_StopCommand 
            /// 
            /// </summary>
            /// <param name="obj">Value to set</param>
            /// <param name="phase">Binding phase</param>
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                // Mask of accepted phases: bit 0 (1) for the first render pass, bit 30
                // (1073741824) for change notifications and bit 31 (int.MinValue) for a full
                // Update. A value of 2, from render phase 1, matches none of these and is skipped.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // Writes the command to the StopCommand of the ActionButton held in obj57; a
                    // null command is passed through unchanged.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(this.obj57, obj, null);
                }
            }
            /// <summary>
            /// Update_ProductInfo_CanTip 
            /// 
            /// </summary>
            /// <param name="obj">Value to set</param>
            /// <param name="phase">Binding phase</param>
            private void Update_ProductInfo_CanTip(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The model's CanTip flag drives the ActionButton's TipButtonEnabled property.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(this.obj57, obj);
                }
            }
            /// <summary>
            /// Update_ProductInfo_Id 
            /// 
            /// </summary>
            /// <param name="obj">Value to set</param>
            /// <param name="phase">Binding phase</param>
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The product Id becomes the ActionButton's TipId.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(this.obj57, obj);
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj59_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector {

            /// <summary>
            /// Current ProductCard root. SetDataRoot only ever replaces it with a non-null value,
            /// so a null item keeps the previous root.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCard dataRoot;
            /// <summary>
            /// Set to true after the first render pass or after a full Update.
            /// </summary>
            private bool initialized;
            /// <summary>
            /// Resources searched first by LookupConverter; they must be set through
            /// SetConverterLookupRoot before any converter lookup, because ContainsKey is called on
            /// this field directly.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            /// <summary>
            /// Ensures the DataContextChanged handler is removed from the card only once, on the
            /// first render pass.
            /// </summary>
            private bool removedDataContextHandler;
            /// <summary>
            /// The root CompactCard is held weakly; each write to it first checks Target, so after
            /// the card is collected those writes are skipped while the other controls still
            /// receive values.
            /// </summary>
            private global::System.WeakReference obj59;
            /// <summary>
            /// Badge shown or hidden from ProductInfo.IsBeta through the BoolVisibilityConverter
            /// resource.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj60;
            /// <summary>
            /// Badge whose visibility comes from the DiscountBadgeVisibility function.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj61;
            /// <summary>
            /// Badge whose visibility comes from the FreeBadgeVisibility function.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj62;
            /// <summary>
            /// ActionButton that receives the product title and the license; it is written without
            /// a null check.
            /// </summary>
            private global::Dorbeza.Controls.ActionButton obj63;
            /// <summary>
            /// Owns every PropertyChanged subscription this binding set makes on model objects.
            /// </summary>
            private global::Dorbeza.Controls.DataTemplates.DataTemplates_obj59_Bindings.DataTemplates_obj59_BindingsTracking bindingsTracking;

            public DataTemplates_obj59_Bindings() {
                // The tracker keeps only a weak link back to this object, so this strong reference
                // is what keeps the tracker alive.
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj59_Bindings.DataTemplates_obj59_BindingsTracking(this);
            }
            // IComponentConnector
            public void Connect(int connectionId, object target)
            {
                // Maps each connection id from the template markup to its control field; unknown
                // ids are ignored.
                switch(connectionId)
                {
                    case 59:
                        // Only the root card is wrapped in a WeakReference; ids 60 to 63 are kept
                        // as strong references.
                        this.obj59 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.CompactCard>(target));
                    break;
                    case 60:
                        this.obj60 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Badge>(target);
                    break;
                    case 61:
                        this.obj61 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Badge>(target);
                    break;
                    case 62:
                        this.obj62 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Badge>(target);
                    break;
                    case 63:
                        this.obj63 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                    break;
                    default:
                    break;
                }
            }

            // IDataTemplateComponent
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No element in this template needs a nested connector, so none is returned.
                return null;
            }

            /// <summary>
            /// Used while the card is driven by DataContextChanged instead of item rendering.
            /// SetDataRoot releases all listeners first; when the new value is null it returns
            /// false, no Update runs, and the old root stays in dataRoot with its listeners
            /// detached.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // Unsubscribe from changes to the previously used data context.
                if (SetDataRoot(args.NewValue))
                {
                    // Update the entire state of the template.
                    Update();
                }
            }

            public bool ProcessBinding(uint phase)
            {
                // Single-phase processing is not supported here; callers must use ProcessBindings.
                throw new global::System.NotSupportedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                // The out value stays -1, which reports that no later phase needs to be scheduled
                // for this item.
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                // Resetting only drops the model subscriptions; dataRoot and the control
                // references stay until the next item is assigned.
                Recycle();
            }

            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                // No phase after the current one is ever requested.
                nextPhase = -1;
                // Phase 0 marks a newly assigned item, so only then are the root swapped and the
                // DataContextChanged handler removed.
                if (phase == 0)
                {
                    nextPhase = -1;

                    // The return value is ignored; a null item keeps the previous dataRoot, while
                    // Update_ below still receives the item as given.
                    SetDataRoot(item);

                    if (!removedDataContextHandler)
                    {
                        // From here on, item rendering alone feeds this template, so
                        // DataContextChanged must stop triggering a second update path.
                        removedDataContextHandler = true;
                        // Stop listening to DataContextChanged now that bindings are driven from here.
                        global::Dorbeza.Controls.Cards.CompactCard obj = obj59.Target as global::Dorbeza.Controls.Cards.CompactCard;
                        if(obj != null)
                        {
                            // Skipped when the card has already been collected; there is then
                            // nothing to detach from.
                            obj.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }

                // 1 << phase turns the render phase into a bit: phase 0 becomes 1 and passes every
                // mask, while phase 1 becomes 2 and passes none. In that case Update_ only
                // re-targets the root listener, sets the click parameter if a phase bit matches
                // and runs CompleteUpdate.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(item), 1 << (int)phase);
            }

            // IDataTemplateExtension

                public void Recycle() {
                    // Drops every subscription the tracker holds, so a recycled container no
                    // longer reacts to its previous item's models.
                    bindingsTracking.ReleaseAllListeners();
                }

                // Update entire DataTemplate, Called after ProcessBinding
                public void Update() {
                    // -2147483648 is 1 << 31 (int.MinValue), the full-refresh bit, so every mask
                    // check in the update chain passes.
                    Update_(dataRoot, -2147483648);
                    initialized = true;
                }

            // Helper to allow updating strong-typed DataRoot.
            public bool SetDataRoot(object newDataRoot) {
                // Listeners are dropped before the root changes; they are re-attached when Update_
                // next walks the new root.
                bindingsTracking.ReleaseAllListeners();
                
                if(newDataRoot != null) {
                    // The caller's object is converted to ProductCard through the WinRT As cast.
                    dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(newDataRoot);
                    return true;
                }

                return false;
            }

            // Helper to store local values of x:Bind converter functions.
            
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.ResourceDictionary resources) {
                localResources = resources;
            }
            
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // A converter key is searched in the local resources first and falls back to the
                // application resources; the result is cast straight to IValueConverter.
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            

            // TryGet value functions
            // TryGet_ProductInfo_License_DiscountBadgeEx
            private bool TryGet_ProductInfo_License_DiscountBadgeEx(out string val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp;
                // Each TryGet walks one step up the path. It reports false when a parent step
                // failed or gave null, and leaves the value at its default.
                if (TryGet_ProductInfo_License(out tmp) && tmp != null)
                {
                    val = tmp.DiscountBadgeEx;
                    return true;
                }

                // default for a string is null, and callers ignore it because the method returns
                // false.
                val = default;
                return false;
            }
            // TryGet_ProductInfo_License
            private bool TryGet_ProductInfo_License(out global::Dorbeza.Models.Cosmos.CosmosLicenseHolder val) {
                global::Dorbeza.Models.Products.Stubs.ProductStub tmp;
                if (TryGet_ProductInfo(out tmp) && tmp != null)
                {
                    // Returns true even when License itself is null; the null check happens one
                    // level down, in the caller's tmp != null test.
                    val = tmp.License;
                    return true;
                }

                val = default;
                return false;
            }
            // TryGet_ProductInfo
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val) {
                global::Dorbeza.Models.Products.Cards.ProductCard tmp;
                if (TryGet_(out tmp) && tmp != null)
                {
                    // Succeeds with a possibly null ProductInfo once dataRoot is non-null.
                    val = tmp.ProductInfo;
                    return true;
                }

                val = default;
                return false;
            }
            // TryGet_
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val) {
                // The root step reports success even when dataRoot is null; each caller's own null
                // test stops the chain there.
                val = dataRoot;
                return true;
            }
            // TryGet_ActionButtonData_ShowPricingBadges
            private bool TryGet_ActionButtonData_ShowPricingBadges(out bool val) {
                global::Dorbeza.Models.ActionButtonProductData tmp;
                // Fails when dataRoot is null or its ActionButtonData is null.
                if (TryGet_ActionButtonData(out tmp) && tmp != null)
                {
                    val = tmp.ShowPricingBadges;
                    return true;
                }

                val = default;
                return false;
            }
            // TryGet_ActionButtonData
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val) {
                global::Dorbeza.Models.Products.Cards.ProductCard tmp;
                if (TryGet_(out tmp) && tmp != null)
                {
                    val = tmp.ActionButtonData;
                    return true;
                }

                val = default;
                return false;
            }
            // TryGet_ProductInfo_License_IsFree
            private bool TryGet_ProductInfo_License_IsFree(out bool val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp;
                // Fails when any step from dataRoot to License is null.
                if (TryGet_ProductInfo_License(out tmp) && tmp != null)
                {
                    val = tmp.IsFree;
                    return true;
                }

                val = default;
                return false;
            }
            // TryGet_ProductInfo_License_HasDiscount
            private bool TryGet_ProductInfo_License_HasDiscount(out bool val) {
                global::Dorbeza.Models.Cosmos.CosmosLicenseHolder tmp;
                // Same chain as IsFree; a null License makes it fail.
                if (TryGet_ProductInfo_License(out tmp) && tmp != null)
                {
                    val = tmp.HasDiscount;
                    return true;
                }

                val = default;
                return false;
            }
            // Invoke bound function Dorbeza.Converters.ProductCardConverters.M_DiscountBadgeVisibility item="(using:Dorbeza.Converters.ProductCardConverters.M_DiscountBadgeVisibility)"
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase) {
                // Runs the discount-badge function only when both inputs resolve. Example: if
                // ProductInfo.License is null, the first TryGet returns false, the method returns
                // early, and obj61 keeps whatever visibility it had before.
                string tmp;
                if (!TryGet_ProductInfo_License_DiscountBadgeEx(out tmp))
                {
                    return;
                }
                bool tmp2;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out tmp2))
                {
                    return;
                }
                // The function runs before the phase check, so it is evaluated even in a phase
                // that then writes nothing.
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.DiscountBadgeVisibility(tmp, tmp2);
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The computed Visibility goes to the discount badge.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj61, result);
                }
            }
            // Invoke bound function Dorbeza.Converters.ProductCardConverters.M_FreeBadgeVisibility item="(using:Dorbeza.Converters.ProductCardConverters.M_FreeBadgeVisibility)"
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase) {
                // Needs three inputs: IsFree and HasDiscount from the license, and
                // ShowPricingBadges from the action-button data. Any missing step skips the update
                // entirely.
                bool tmp;
                if (!TryGet_ProductInfo_License_IsFree(out tmp))
                {
                    return;
                }
                bool tmp2;
                if (!TryGet_ProductInfo_License_HasDiscount(out tmp2))
                {
                    return;
                }
                bool tmp3;
                if (!TryGet_ActionButtonData_ShowPricingBadges(out tmp3))
                {
                    return;
                }
                // As with the discount badge, the function is evaluated before the phase is
                // checked.
                global::Microsoft.UI.Xaml.Visibility result = global::Dorbeza.Converters.ProductCardConverters.FreeBadgeVisibility(tmp, tmp2, tmp3);
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The computed Visibility goes to the free badge.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj62, result);
                }
            }

            /// <summary>
            /// Bound-function calls waiting to run, one delegate per key, drained by
            /// CompleteUpdate.
            /// </summary>
            global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            
            private void CompleteUpdate(int phase) {
                # nullable disable
                // The pending set is taken and replaced before it is run, so a delegate that
                // queues another call adds it to the new dictionary instead of changing the one
                // being enumerated, which would throw. Calls queued that way wait for the next
                // CompleteUpdate.
                var funcBindings = PendingFunctionBindings;
                PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate update in funcBindings.Values)
                {
                    // Each delegate receives the phase of the update that triggered it and applies
                    // its own mask check.
                    update(phase);
                }
                # nullable restore
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCard obj, int phase) {
                // The root listener is re-targeted first, even for a null root or a phase that
                // writes nothing.
                bindingsTracking.UpdateChildListeners_(obj);
                // A null root skips every child path, leaving the child controls with their
                // previous values.
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // Each child update re-targets its own listener and, if it has children,
                    // cascades further down the path.
                    Update_ProductInfo((global::Dorbeza.Models.Products.Stubs.ProductStub)obj.ProductInfo, phase);
                    Update_OpenStorePageCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand)obj.OpenStorePageCommand, phase);
                    Update_EnableConnectedAnimation((bool)obj.EnableConnectedAnimation, phase);
                    Update_ActionButtonData((global::Dorbeza.Models.ActionButtonProductData)obj.ActionButtonData, phase);
                    Update_AnalyticsParams((global::Dorbeza.Models.App.ProductCardAnalytics)obj.AnalyticsParams, phase);
                }
                // The whole ProductCard, which can be null, becomes the card's click parameter
                // whenever a phase bit matches and the card is still alive.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0 && (obj59.Target as global::Dorbeza.Controls.Cards.CompactCard) != null)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_ClickCommandParameter(obj59.Target as global::Dorbeza.Controls.Cards.CompactCard, obj, null);
                }
                // Both badge-visibility functions are refreshed on every root update, after all
                // path nodes have been updated.
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
                Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
                // Runs last, after every path node for this root has been pushed.
                CompleteUpdate(phase);
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase) {
                // Switches the ProductStub subscription before any values are read, so later
                // changes on the new stub reach PropertyChanged_ProductInfo.
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_ProductInfo_Title((string)obj.Title, phase);
                    Update_ProductInfo_IconImageAsset((global::Dorbeza.Models.ImageAsset)obj.IconImageAsset, phase);
                    Update_ProductInfo_IsBeta((bool)obj.IsBeta, phase);
                    Update_ProductInfo_License((global::Dorbeza.Models.Cosmos.CosmosLicenseHolder)obj.License, phase);
                    Update_ProductInfo_IsLaunchable((bool)obj.IsLaunchable, phase);
                    Update_ProductInfo_Id((global::Dorbeza.Models.CosmosID)obj.Id, phase);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo_Title(string obj, int phase) {
                // The title goes to two targets, the card and the ActionButton's Product property.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    if ((obj59.Target as global::Dorbeza.Controls.Cards.CompactCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_Title(obj59.Target as global::Dorbeza.Controls.Cards.CompactCard, obj, null);
                    }
                    // This write has no null check on obj63, unlike the card write above.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj63, obj, null);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase) {
                // The store-page command becomes the card's ClickCommand, paired with the
                // ProductCard parameter set in Update_.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0 && (obj59.Target as global::Dorbeza.Controls.Cards.CompactCard) != null)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_ClickCommand(obj59.Target as global::Dorbeza.Controls.Cards.CompactCard, obj, null);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_EnableConnectedAnimation(bool obj, int phase) {
                // The flag is written only while the card is still alive.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0 && (obj59.Target as global::Dorbeza.Controls.Cards.CompactCard) != null)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_EnableConnectedAnimation(obj59.Target as global::Dorbeza.Controls.Cards.CompactCard, obj);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase) {
                // A null IconImageAsset skips the URL update, so the card keeps its previous
                // image.
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_ProductInfo_IconImageAsset_StandardUrl((string)obj.StandardUrl, phase);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo_IconImageAsset_StandardUrl(string obj, int phase) {
                // The standard-size URL string is what reaches the card's Image property.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0 && (obj59.Target as global::Dorbeza.Controls.Cards.CompactCard) != null)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_Image(obj59.Target as global::Dorbeza.Controls.Cards.CompactCard, obj, null);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo_IsBeta(bool obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The converter is looked up by key on every call and converts the bool to
                    // Visibility for the beta badge.
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj60, ((global::Microsoft.UI.Xaml.Visibility)(LookupConverter("BoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null))));
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase) {
                // The license listener follows the current License object, even when it is null.
                bindingsTracking.UpdateChildListeners_ProductInfo_License(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    // The license fields are pushed only when a license exists.
                    Update_ProductInfo_License_DiscountBadgeEx((string)obj.DiscountBadgeEx, phase);
                    Update_ProductInfo_License_IsFree((bool)obj.IsFree, phase);
                    Update_ProductInfo_License_HasDiscount((bool)obj.HasDiscount, phase);
                }
                // Outside the null check, so a null License is still passed to the ActionButton,
                // replacing any previous license there.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj63, obj, null);
                }
            }
        }
    }
}
