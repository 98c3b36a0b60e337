/*
 * Keeps a HorizontalSectionDisplay in three item templates in step with a section model. Two
 * templates take a DynamicCosmosSection and one takes a CosmosSection. Each binding object reaches
 * its element through a weak reference stored in Connect. It takes its data from
 * DataContextChanged or, once a list container calls ProcessBindings, from the container's item.
 * It hands the section's Title, Items and NavigateCommand, and then the section itself, to the
 * Title, ItemsSource, TitleCommand and Section setters of XamlBindingSetters. A paired tracking
 * object hooks the model's PropertyChanged and the Items collection, and SetDataRoot and Recycle
 * drop those hooks before anything else happens.
 */
namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {

        /// <summary>
        /// Binding object for the template element with connection id 7, holding a
        /// DynamicCosmosSection as dataRoot; it owns a tracking object that does all subscribing.
        /// DataContextChangedHandler serves data-context changes, while ProcessBindings serves list
        /// containers and detaches that handler from the element on its first phase-0 call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class DataTemplates_obj7_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {

            // Class containing variables required by the generated binding code.
            #region Binding Declarations
            private global::Dorbeza.Models.Sections.DynamicCosmosSection dataRoot;
            /// <summary>
            /// Becomes true after a phase-0 ProcessBindings or a full Update; none of these methods
            /// set it back to false.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Guards the one-time removal of DataContextChangedHandler in ProcessBindings; it is
            /// set even when the element is already collected, so the removal is never retried.
            /// </summary>
            private bool removedDataContextHandler = false;
            /// <summary>
            /// Weak, so this binding object does not keep the HorizontalSectionDisplay alive; every
            /// use reads Target and checks for null, since Target turns null once the element is
            /// collected.
            /// </summary>
            private global::System.WeakReference obj7;
            #endregion

            public DataTemplates_obj7_Bindings()
            {
                // The tracker is held strongly here but points back only weakly, so the model
                // events it subscribes to never keep this binding object alive.
                this.bindingsTracking = new DataTemplates_obj7_BindingsTracking(this);
            }

            /// <summary>
            /// Stores the element for connection id 7 and ignores every other id; a later call with
            /// id 7 replaces the stored reference.
            /// </summary>
            public void Connect(int connectionId, global::System.Object target)
            {
                switch (connectionId)
                {
                    case 7:
                        {
                            // A direct cast, so pairing id 7 with anything but a
                            // HorizontalSectionDisplay throws InvalidCastException.
                            this.obj7 = new global::System.WeakReference((global::Dorbeza.Controls.HorizontalSectionDisplay)target);
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
            {
                // No element in this template has a connector of its own, so every id gets null.
                return null;
            }

            private global::Dorbeza.Controls.DataTemplates.DataTemplates_obj7_Bindings.DataTemplates_obj7_BindingsTracking bindingsTracking;

            /// <summary>
            /// A non-null new data context becomes the root and triggers a full Update. For null,
            /// SetDataRoot still drops every listener but returns false, so the element keeps the
            /// values it last received and stops hearing about changes.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            /// <summary>
            /// Unpacks item, index and phase from the container event and returns the next phase to
            /// request; the overload below always sets it to -1, so no later phase is asked for.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);

                return nextPhase;
            }

            public void ResetTemplate()
            {
                // Releasing the listeners stops a recycled container from reacting to its old
                // item; the element's values stay as they were until the next ProcessBindings.
                this.Recycle();
            }

            /// <summary>
            /// Only phase 0 does setup: it adopts the item as root, detaches
            /// DataContextChangedHandler once, and marks the bindings initialized. Removing a
            /// handler that was never attached does nothing. The item then goes to Update_ with the
            /// phase as a one-bit mask. Phase 0 gives 1 &lt;&lt; 0 = 1, the bit Update_ accepts for
            /// reading properties; phase 2 gives 4, which passes there only if it overlaps
            /// NOT_PHASED or DATA_CHANGED.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                switch (phase)
                {
                    case 0:
                        nextPhase = -1;
                        SetDataRoot(item);
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            // From here on the container path alone drives this element, so
                            // data-context changes no longer reach these bindings.
                            global::Dorbeza.Controls.HorizontalSectionDisplay element7 = (this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay);

                            if (element7 != null)
                            {
                                element7.DataContextChanged -= DataContextChangedHandler;
                            }
                        }
                        initialized = true;
                        break;
                }
                // Update_ receives the cast item itself rather than dataRoot, and the mask decides
                // which of its steps run.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(item), (1 << (int)phase));
            }

            public void Recycle()
            {
                // Only the subscriptions go; dataRoot keeps pointing at the old section and the
                // element keeps its values.
                bindingsTracking.ReleaseAllListeners();
            }

            // Update all of the bindings.
            public void Update()
            {
                // NOT_PHASED is accepted by each flag test in Update_ and its helpers, so all
                // three property setters run for a non-null dataRoot. The Section setter runs even
                // when dataRoot is null.
                Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released before the null check, so a null value returns false and
                // leaves the old dataRoot stored but unobserved.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // The new root is only stored here; Update_ later hooks its PropertyChanged
                    // through the tracker.
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings on element root.
            private void Update_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj, int phase)
            {
                // Runs before any property is read. It unhooks the previous dataRoot and, for a
                // non-null obj, makes obj the dataRoot and hooks its PropertyChanged; a null obj
                // leaves dataRoot unchanged.
                bindingsTracking.UpdateChildListeners_(obj);
                // Reading properties needs a non-null section and a mask holding NOT_PHASED,
                // DATA_CHANGED or the phase-0 bit. Update_Items runs in this block even when its
                // own setter is skipped, so the Items listener follows the section.
                if ((obj != null) && ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0))
                {
                    this.Update_Title((obj.Title), phase);
                    this.Update_Items((obj.Items), phase);
                    this.Update_NavigateCommand((obj.NavigateCommand), phase);
                }
                // The section object goes to Section after the three properties. This test does
                // not check obj, so a null section is passed on as null.
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section(this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Title(global::System.String obj, int phase)
            {
                // Title is set only on a full or data-changed update; a mask with neither flag
                // reaches this method but sets nothing.
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // The collection listener is swapped whatever the phase; only the ItemsSource
                // setter below waits for NOT_PHASED or DATA_CHANGED.
                this.bindingsTracking.UpdateChildListeners_Items(obj);
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    // The section's NavigateCommand goes to the element's TitleCommand, not to a
                    // property of the same name.
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }

            // Class containing tracking logic for child bindings.
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class DataTemplates_obj7_BindingsTracking
            {

                /// <summary>
                /// The tracker holds the binding object only weakly, since the section's
                /// PropertyChanged and the collection's events point at this tracker. It is cleared
                /// to null once the target is found collected.
                /// </summary>
                global::System.WeakReference<DataTemplates_obj7_Bindings> weakRefToBindingObj;

                public DataTemplates_obj7_BindingsTracking(DataTemplates_obj7_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj7_Bindings>(obj);
                }

                /// <summary>
                /// Returns the live binding object or null. When the target is first found
                /// collected, the reference is cleared before ReleaseAllListeners runs. That call
                /// comes back here through UpdateChildListeners_, sees the null reference and
                /// returns null, so the recursion ends after one level. In that state dataRoot can
                /// no longer be unhooked, but the cached Items collection still is.
                /// </summary>
                public DataTemplates_obj7_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj7_Bindings bindingObj = null;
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

                public void ReleaseAllListeners()
                {
                    // Passing null to both updaters unhooks the section and the collection without
                    // subscribing to anything new.
                    UpdateChildListeners_(null);

                    UpdateChildListeners_Items(null);
                }

                // PropertyChanged_ for obj.
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // A collected binding object means the event is dropped after the tracker
                    // clears its own state.
                    DataTemplates_obj7_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // The values come from sender, not from dataRoot; a sender that is not a
                        // DynamicCosmosSection turns every branch below into a no-op.
                        var objAsSection = sender as global::Dorbeza.Models.Sections.DynamicCosmosSection;
                        // A null or empty name means any property may have changed, so all three
                        // helpers run with DATA_CHANGED, which lets their setters fire. Section
                        // itself is not set again.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (objAsSection != null)
                            {
                                bindings.Update_Title((objAsSection.Title), DATA_CHANGED);
                                bindings.Update_Items((objAsSection.Items), DATA_CHANGED);
                                bindings.Update_NavigateCommand((objAsSection.NavigateCommand), DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Names other than these three are ignored. Example: "Items" calls
                            // Update_Items with the current collection, which moves the collection
                            // listener to it and sets ItemsSource.
                            switch (propName)
                            {
                                case "Title":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Title(objAsSection.Title, DATA_CHANGED);
                                    }
                                    break;
                                case "Items":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Items(objAsSection.Items, DATA_CHANGED);
                                    }
                                    break;
                                case "NavigateCommand":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_NavigateCommand(objAsSection.NavigateCommand, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Keeps one section observed: the old dataRoot is unhooked before a non-null obj
                /// is stored and hooked. Passing the current dataRoot again therefore leaves a
                /// single subscription, not two. Unhooking the same dataRoot twice, as happens
                /// after ReleaseAllListeners, does nothing. Nothing happens without a live binding
                /// object.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj)
                {
                    DataTemplates_obj7_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }

                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }

                }

                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj7_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                    }
                }

                public void CollectionChanged_Items(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    DataTemplates_obj7_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                    }
                }

                /// <summary>
                /// The collection currently hooked. The tracker holds it strongly, so it can be
                /// unhooked even after the binding object is gone.
                /// </summary>
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items;

                /// <summary>
                /// Compares by reference, so passing the same collection again changes nothing and
                /// handlers are never added twice. A different collection unhooks both events from
                /// the old one before hooking the new; null only unhooks. Example: A, then B, then
                /// null leaves no handlers on either collection.
                /// </summary>
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    if (obj != cache_Items)
                    {
                        if (cache_Items != null)
                        {
                            cache_Items.PropertyChanged -= PropertyChanged_Items;
                            cache_Items.CollectionChanged -= CollectionChanged_Items;
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            cache_Items = obj;
                            obj.PropertyChanged += PropertyChanged_Items;
                            obj.CollectionChanged += CollectionChanged_Items;
                        }
                    }

                }
            };
        };

        /// <summary>
        /// Same binding logic as the connection-7 template, but for connection id 9 and a
        /// CosmosSection root. The casts in SetDataRoot, ProcessBindings and PropertyChanged_ all
        /// target CosmosSection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class DataTemplates_obj9_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {

            // Class containing variables required by the generated binding code.
            #region Binding Declarations
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            /// <summary>
            /// Weak reference to the element with id 9; each use checks Target for null before
            /// calling a setter.
            /// </summary>
            private global::System.WeakReference obj9;
            #endregion

            public DataTemplates_obj9_Bindings()
            {
                // The tracker created here points back weakly; this object keeps it alive.
                this.bindingsTracking = new DataTemplates_obj9_BindingsTracking(this);
            }

            public void Connect(int connectionId, global::System.Object target)
            {
                // Only id 9 is kept; ids meant for the other templates fall through to the empty
                // default branch.
                switch (connectionId)
                {
                    case 9:
                        {
                            this.obj9 = new global::System.WeakReference((global::Dorbeza.Controls.HorizontalSectionDisplay)target);
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
            {
                // Always null; this template offers no per-element connector.
                return null;
            }

            private global::Dorbeza.Controls.DataTemplates.DataTemplates_obj9_Bindings.DataTemplates_obj9_BindingsTracking bindingsTracking;

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // Example: a new CosmosSection context is stored and followed by a full Update,
                // while a null context only drops the listeners.
                if (SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                // The returned phase is always -1 here as well.
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);

                return nextPhase;
            }

            public void ResetTemplate()
            {
                // Same as Recycle: subscriptions go, while dataRoot and the element's values stay.
                this.Recycle();
            }

            /// <summary>
            /// Example trace for a phase-0 call with a CosmosSection item. Listeners are released,
            /// the item is stored as dataRoot, and the handler is detached on the first call only.
            /// Update_ then runs with mask 1, which re-hooks the section and its Items and reads
            /// all three properties.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                switch (phase)
                {
                    case 0:
                        nextPhase = -1;
                        SetDataRoot(item);
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            global::Dorbeza.Controls.HorizontalSectionDisplay element9 = (this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay);

                            if (element9 != null)
                            {
                                element9.DataContextChanged -= DataContextChangedHandler;
                            }
                        }
                        initialized = true;
                        break;
                }
                // The WinRT As cast targets CosmosSection, unlike the two DynamicCosmosSection
                // templates.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(item), (1 << (int)phase));
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            // Update all of the bindings.
            public void Update()
            {
                // A full refresh of all four setters from the stored root, then initialized is
                // set.
                Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Releasing before the null check means a null value leaves the old root stored
                // but unobserved.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings on element root.
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                // The tracker switches the PropertyChanged hook from the old dataRoot to obj
                // before the properties are read.
                bindingsTracking.UpdateChildListeners_(obj);
                // With a null section the property block is skipped, but Update_Items is then not
                // called either, so a collection hooked earlier stays hooked until
                // ReleaseAllListeners.
                if ((obj != null) && ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0))
                {
                    this.Update_Title((obj.Title), phase);
                    this.Update_Items((obj.Items), phase);
                    this.Update_NavigateCommand((obj.NavigateCommand), phase);
                }
                // Section is set last and may receive null.
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section(this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Title(global::System.String obj, int phase)
            {
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // Runs whatever the phase mask, so the collection hook follows the section even
                // when the setter is skipped.
                this.bindingsTracking.UpdateChildListeners_Items(obj);
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    // NavigateCommand feeds the element's TitleCommand.
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(this.obj9.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }

            // Class containing tracking logic for child bindings.
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class DataTemplates_obj9_BindingsTracking
            {

                /// <summary>
                /// Cleared to null when TryGetBindingObject finds the binding object collected;
                /// after that every handler on this tracker returns early.
                /// </summary>
                global::System.WeakReference<DataTemplates_obj9_Bindings> weakRefToBindingObj;

                public DataTemplates_obj9_BindingsTracking(DataTemplates_obj9_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj9_Bindings>(obj);
                }

                /// <summary>
                /// Clearing the reference before ReleaseAllListeners ends the re-entry through
                /// UpdateChildListeners_ after one level.
                /// </summary>
                public DataTemplates_obj9_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj9_Bindings bindingObj = null;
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

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);

                    UpdateChildListeners_Items(null);
                }

                // PropertyChanged_ for obj.
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Events arriving after the binding object is collected do nothing.
                    DataTemplates_obj9_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var objAsSection = sender as global::Dorbeza.Models.Sections.CosmosSection;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (objAsSection != null)
                            {
                                bindings.Update_Title((objAsSection.Title), DATA_CHANGED);
                                bindings.Update_Items((objAsSection.Items), DATA_CHANGED);
                                bindings.Update_NavigateCommand((objAsSection.NavigateCommand), DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Example: "Title" calls Update_Title with the sender's current Title
                            // and DATA_CHANGED, so only the Title setter runs.
                            switch (propName)
                            {
                                case "Title":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Title(objAsSection.Title, DATA_CHANGED);
                                    }
                                    break;
                                case "Items":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Items(objAsSection.Items, DATA_CHANGED);
                                    }
                                    break;
                                case "NavigateCommand":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_NavigateCommand(objAsSection.NavigateCommand, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Unhook then hook, so re-passing the same section does not double the
                /// subscription; a null obj only unhooks.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    DataTemplates_obj9_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }

                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }

                }

                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj9_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                    }
                }

                public void CollectionChanged_Items(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    DataTemplates_obj9_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                    }
                }

                /// <summary>
                /// Held strongly here so the hooks can be removed later without the binding object.
                /// </summary>
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items;

                /// <summary>
                /// A reference comparison decides whether anything changes, so repeated calls with
                /// one collection are no-ops.
                /// </summary>
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    if (obj != cache_Items)
                    {
                        if (cache_Items != null)
                        {
                            cache_Items.PropertyChanged -= PropertyChanged_Items;
                            cache_Items.CollectionChanged -= CollectionChanged_Items;
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            cache_Items = obj;
                            obj.PropertyChanged += PropertyChanged_Items;
                            obj.CollectionChanged += CollectionChanged_Items;
                        }
                    }

                }
            };
        };

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj11_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {

            // Class containing variables required by the generated binding code.
            #region Binding Declarations
            private global::Dorbeza.Models.Sections.DynamicCosmosSection dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj11;
            #endregion

            /// <summary>
            /// Behaves like the connection-7 template for connection id 11, with the same
            /// DynamicCosmosSection root, the same four setters and the same weak hold on its
            /// element.
            /// </summary>
            public DataTemplates_obj11_Bindings()
            {
                this.bindingsTracking = new DataTemplates_obj11_BindingsTracking(this);
            }

            /// <summary>
            /// Only id 11 is stored; a target that is not a HorizontalSectionDisplay makes the cast
            /// throw.
            /// </summary>
            public void Connect(int connectionId, global::System.Object target)
            {
                switch (connectionId)
                {
                    case 11:
                        {
                            this.obj11 = new global::System.WeakReference((global::Dorbeza.Controls.HorizontalSectionDisplay)target);
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
            {
                return null;
            }

            private global::Dorbeza.Controls.DataTemplates.DataTemplates_obj11_Bindings.DataTemplates_obj11_BindingsTracking bindingsTracking;

            /// <summary>
            /// A null new context drops listeners without updating the element.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);

                return nextPhase;
            }

            public void ResetTemplate()
            {
                this.Recycle();
            }

            /// <summary>
            /// As in the other templates, phase 0 adopts the item and detaches the data-context
            /// handler once. Every call then passes 1 &lt;&lt; phase to Update_, and nextPhase is
            /// always -1.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                switch (phase)
                {
                    case 0:
                        nextPhase = -1;
                        SetDataRoot(item);
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            global::Dorbeza.Controls.HorizontalSectionDisplay element = (this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay);

                            if (element != null)
                            {
                                element.DataContextChanged -= DataContextChangedHandler;
                            }
                        }
                        initialized = true;
                        break;
                }
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(item), (1 << (int)phase));
            }

            public void Recycle()
            {
                // Listener release only; dataRoot is kept.
                bindingsTracking.ReleaseAllListeners();
            }

            // Update all of the bindings.
            public void Update()
            {
                // Full refresh: the property setters run for a non-null dataRoot, and the Section
                // setter runs in every case.
                Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Drops the current hooks even for a null value, which then returns false and
                // keeps the old root.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings on element root.
            private void Update_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj, int phase)
            {
                // Moves the PropertyChanged hook to obj before the section's properties are read.
                bindingsTracking.UpdateChildListeners_(obj);
                if ((obj != null) && ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0))
                {
                    this.Update_Title((obj.Title), phase);
                    this.Update_Items((obj.Items), phase);
                    this.Update_NavigateCommand((obj.NavigateCommand), phase);
                }
                // Section receives the section object itself, null included, once the property
                // setters have run.
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section(this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Title(global::System.String obj, int phase)
            {
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // The collection hook changes with every call; the ItemsSource setter still needs
                // NOT_PHASED or DATA_CHANGED.
                this.bindingsTracking.UpdateChildListeners_Items(obj);
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }
            // Update the binding of element.
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if (((phase & (NOT_PHASED | DATA_CHANGED)) != 0) && (this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                {
                    // NavigateCommand feeds the element's TitleCommand.
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(this.obj11.Target as global::Dorbeza.Controls.HorizontalSectionDisplay, obj, null);
                }
            }

            // Class containing tracking logic for child bindings.
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class DataTemplates_obj11_BindingsTracking
            {

                /// <summary>
                /// Weak back-reference, so events on the section that point at this tracker do not
                /// keep the binding object alive.
                /// </summary>
                global::System.WeakReference<DataTemplates_obj11_Bindings> weakRefToBindingObj;

                public DataTemplates_obj11_BindingsTracking(DataTemplates_obj11_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj11_Bindings>(obj);
                }

                /// <summary>
                /// Clears the reference before ReleaseAllListeners so that any call back into this
                /// method returns null at once.
                /// </summary>
                public DataTemplates_obj11_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj11_Bindings bindingObj = null;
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

                public void ReleaseAllListeners()
                {
                    // Null for both the section and the collection means unhook only.
                    UpdateChildListeners_(null);

                    UpdateChildListeners_Items(null);
                }

                // PropertyChanged_ for obj.
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // The event is dropped once the binding object is gone.
                    DataTemplates_obj11_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // A sender of any other type leaves every branch below without effect.
                        var objAsSection = sender as global::Dorbeza.Models.Sections.DynamicCosmosSection;
                        // A null or empty name refreshes all three properties with DATA_CHANGED;
                        // Section is not set again.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (objAsSection != null)
                            {
                                bindings.Update_Title((objAsSection.Title), DATA_CHANGED);
                                bindings.Update_Items((objAsSection.Items), DATA_CHANGED);
                                bindings.Update_NavigateCommand((objAsSection.NavigateCommand), DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Only these three names are handled; others are ignored.
                            switch (propName)
                            {
                                case "Title":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Title(objAsSection.Title, DATA_CHANGED);
                                    }
                                    break;
                                case "Items":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_Items(objAsSection.Items, DATA_CHANGED);
                                    }
                                    break;
                                case "NavigateCommand":

                                    if (objAsSection != null)
                                    {
                                        bindings.Update_NavigateCommand(objAsSection.NavigateCommand, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
