/*
 * Binds CosmosSection objects to HorizontalSectionDisplay elements built from templates in the
 * DataTemplates resource dictionary. Each bindings class keeps a weak reference to its element,
 * set by Connect. It gets its section either from the element's DataContextChanged event or from
 * list-container phases through ProcessBindings. Connect must run first, because every update
 * reads that reference. Update_ pushes Title, Items, NavigateCommand (as the element's
 * TitleCommand) and the section itself through the XamlBindingSetters methods. A nested tracking
 * object subscribes to the section's PropertyChanged and the Items collection, re-pushes single
 * properties on change, and holds the bindings object only weakly; SetDataRoot, Recycle and
 * ResetTemplate drop those subscriptions before the data is swapped or the container reused.
 */
using WinRT;

namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj11_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            private partial class DataTemplates_obj11_BindingsTracking
            {
                /// <summary>
                /// Moves the PropertyChanged subscription to a new section. The handler is removed
                /// from the current dataRoot before it is added to obj, so passing the same section
                /// twice leaves exactly one handler attached. With obj null, the old handler is
                /// removed and dataRoot keeps its last value. If the bindings object has been
                /// collected, no subscription on dataRoot is touched.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj11_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            // dataRoot is reassigned here as well as in SetDataRoot, so after this
                            // call the field names the section that now carries PropertyChanged_.
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj11_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                    }
                }
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj11_Bindings bindings = TryGetBindingObject();
                }
                /// <summary>
                /// Tracks the Items collection by reference, so a call with the collection already
                /// cached does nothing and repeated updates never stack handlers. Otherwise the old
                /// collection loses both handlers and cache_Items is cleared; a non-null new
                /// collection then gets both, while null only detaches. Unlike
                /// UpdateChildListeners_, this needs no bindings object, so it still runs after
                /// that object is collected.
                /// </summary>
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    if (obj != cache_Items)
                    {
                        if (cache_Items != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged -= PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged -= CollectionChanged_Items;
                            // Cleared here so that a null argument ends with no cached collection;
                            // a later call with the old collection subscribes it again.
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            cache_Items = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_Items;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Binding object for the template element with connection id 13, a
        /// HorizontalSectionDisplay fed by a CosmosSection. A list container can drive it in phases
        /// through the template-extension interfaces, while DataContextChangedHandler covers
        /// updates that come from the element's data context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class DataTemplates_obj13_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// Section currently bound. It is written by SetDataRoot and by the tracking object
            /// when it attaches PropertyChanged_, and Update reads it for a non-phased refresh.
            /// </summary>
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            private bool initialized = false;
            /// <summary>
            /// Once-only flag: the DataContextChanged handler is detached the first time phase 0
            /// runs, and never again.
            /// </summary>
            private bool removedDataContextHandler = false;
            /// <summary>
            /// Held weakly, so this bindings object does not keep the element alive; each setter
            /// call checks Target and skips the push once the element is collected. It stays null
            /// until Connect receives id 13.
            /// </summary>
            private global::System.WeakReference obj13;
            /// <summary>
            /// Created in the constructor with a weak back-reference to this object; it owns every
            /// event subscription made for this binding.
            /// </summary>
            private DataTemplates_obj13_Bindings.DataTemplates_obj13_BindingsTracking bindingsTracking;
            public DataTemplates_obj13_Bindings()
            {
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings.DataTemplates_obj13_BindingsTracking(this);
            }
            /// <summary>
            /// Only connection id 13 is stored; any other id leaves obj13 unset.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 13)
                {
                    obj13 = new global::System.WeakReference(target.As<global::Dorbeza.Controls.HorizontalSectionDisplay>());
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // Returns null for every id, so no child connector is offered.
                return null;
            }
            /// <summary>
            /// Runs a full Update only when the new data context is non-null. A null context still
            /// releases listeners inside SetDataRoot, but the element keeps the values it had.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            public bool ProcessBinding(uint phase)
            {
                // Phasing goes through the ProcessBindings overloads; this single-phase entry
                // point always throws.
                throw new global::System.NotSupportedException();
            }
            /// <summary>
            /// Adapts the container event by forwarding Item, ItemIndex and Phase, and returns
            /// nextPhase, which the other overload sets to -1 on every path.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            public void ResetTemplate()
            {
                // Reusing the template only drops event subscriptions; dataRoot and the element's
                // values stay until the next phase 0.
                Recycle();
            }
            /// <summary>
            /// Phase 0 binds the new item: it replaces dataRoot and, on first use, detaches the
            /// DataContextChanged handler, so from then on the container rather than the data
            /// context feeds this element. Every phase then calls Update_ with the bit 1 &lt;&lt;
            /// phase. For example, phase 0 gives 1, which matches the (1 &lt;&lt; 0) term in each
            /// check, so all values are pushed.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        // The element may already be collected; the flag is set anyway, so the
                        // removal is attempted only once.
                        var element = obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element != null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                // item is cast again rather than reading dataRoot, so this push uses the
                // container's current item even in phases after 0.
                Update_(item.As<global::Dorbeza.Models.Sections.CosmosSection>(), 1 << (int)phase);
            }
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }
            /// <summary>
            /// Full refresh from dataRoot with NOT_PHASED, which is part of every phase mask in the
            /// update methods and so passes each check.
            /// </summary>
            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }
            /// <summary>
            /// Releases the old section's and collection's handlers first, so a replaced section
            /// cannot keep updating this element. Returns true only for a non-null value; with
            /// null, dataRoot keeps its previous section.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = newDataRoot.As<global::Dorbeza.Models.Sections.CosmosSection>();
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Attaches PropertyChanged_ to obj first, then pushes Title, Items and
            /// NavigateCommand, and last the section itself. The Section push runs even when obj is
            /// null and then sends null to the element. A phase bit that overlaps none of
            /// NOT_PHASED, DATA_CHANGED or 1 pushes nothing, though the listener is still attached.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                        Update_Items(obj.Items, phase);
                        Update_NavigateCommand(obj.NavigateCommand, phase);
                    }
                }
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            /// <summary>
            /// Pushes the title when the mask matches and the element is still alive; a null title
            /// is passed on as it is.
            /// </summary>
            private void Update_Title(string obj, int phase)
            {
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        if ((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                        {
                            global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                        }
                    }
                }
            }
            /// <summary>
            /// Re-targets the collection listeners before the mask check, so they follow the
            /// current Items even when the setter is skipped.
            /// </summary>
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_Items(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            /// <summary>
            /// The section's NavigateCommand is bound to the element's TitleCommand, not to a
            /// property of the same name.
            /// </summary>
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand((obj13.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            /// <summary>
            /// Holds the event handlers for one bindings object. Event sources keep this object
            /// alive through their handler delegates, but it reaches the bindings object only
            /// through a weak reference, so subscriptions on long-lived sections do not keep the
            /// bindings object or its element alive.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj13_BindingsTracking
            {
                private global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings> weakRefToBindingObj;
                /// <summary>
                /// Collection whose PropertyChanged and CollectionChanged events currently carry
                /// this object's handlers; null when none do.
                /// </summary>
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items = null;
                public DataTemplates_obj13_BindingsTracking(global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings>(obj);
                }
                /// <summary>
                /// Returns null once the bindings object is collected. On first finding it gone,
                /// the reference is cleared before ReleaseAllListeners runs. That call comes back
                /// here, sees the null reference and returns at once, so the cleanup does not
                /// recurse.
                /// </summary>
                public global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings TryGetBindingObject()
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                /// <summary>
                /// Detaches from the section and from the Items collection; the section step needs
                /// the bindings object, while the collection step does not.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Items(null);
                }
                /// <summary>
                /// Maps a change on the bound section to the matching update, passing DATA_CHANGED
                /// | 1 so the mask check passes. A null or empty name means any property may have
                /// changed, so all three values are re-pushed. Title, Items and NavigateCommand
                /// each refresh one value, and any other name is ignored. For example, an Items
                /// change calls Update_Items, which moves the collection listeners to the new
                /// collection and then sets ItemsSource. The Section push is not repeated, and a
                /// sender that is not a CosmosSection does nothing.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var obj = sender as global::Dorbeza.Models.Sections.CosmosSection;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                {
                                    bindings.Update_Title(obj.Title, DATA_CHANGED|(1 << 0));
                                    bindings.Update_Items(obj.Items, DATA_CHANGED|(1 << 0));
                                    bindings.Update_NavigateCommand(obj.NavigateCommand, DATA_CHANGED|(1 << 0));
                                }
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                            default:
                                break;
                            case "Title":
                                if (obj != null)
                                {
                                    bindings.Update_Title(obj.Title, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            case "Items":
                                if (obj != null)
                                {
                                    bindings.Update_Items(obj.Items, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            case "NavigateCommand":
                                if (obj != null)
                                {
                                    bindings.Update_NavigateCommand(obj.NavigateCommand, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            }
                        }
                    }
                }
                /// <summary>
                /// Same handler move as the obj11 version: remove the handler from the current
                /// dataRoot, then add it to obj and record obj as dataRoot.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                    }
                }
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj13_Bindings bindings = TryGetBindingObject();
                }
                /// <summary>
                /// Compares by reference, so re-pushing the same collection leaves one pair of
                /// handlers; a new collection swaps both handlers over, and null only detaches.
                /// </summary>
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    if (obj != cache_Items)
                    {
                        if (cache_Items != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged -= PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged -= CollectionChanged_Items;
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            cache_Items = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_Items;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same binding logic as the obj13 class, for the HorizontalSectionDisplay with connection
        /// id 15. It keeps its own element reference and tracking object, so the two classes never
        /// share subscriptions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class DataTemplates_obj15_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            /// <summary>
            /// Set by Connect for id 15 only and read weakly before each setter call.
            /// </summary>
            private global::System.WeakReference obj15;
            private DataTemplates_obj15_Bindings.DataTemplates_obj15_BindingsTracking bindingsTracking;
            public DataTemplates_obj15_Bindings()
            {
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings.DataTemplates_obj15_BindingsTracking(this);
            }
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 15)
                {
                    obj15 = new global::System.WeakReference(target.As<global::Dorbeza.Controls.HorizontalSectionDisplay>());
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }
            /// <summary>
            /// A null data context releases listeners but skips Update.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            public void ResetTemplate()
            {
                Recycle();
            }
            /// <summary>
            /// Phase 0 rebinds and removes the DataContextChanged handler once; phase p then pushes
            /// with mask 1 &lt;&lt; p. For example, phase 2 gives 4, which passes only if it
            /// overlaps NOT_PHASED or DATA_CHANGED.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        var element = obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element != null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                Update_(item.As<global::Dorbeza.Models.Sections.CosmosSection>(), 1 << (int)phase);
            }
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }
            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }
            /// <summary>
            /// Returns false for null without touching dataRoot.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = newDataRoot.As<global::Dorbeza.Models.Sections.CosmosSection>();
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Order: section listener, then the three child values, then the section itself, which
            /// is sent even when it is null.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                        Update_Items(obj.Items, phase);
                        Update_NavigateCommand(obj.NavigateCommand, phase);
                    }
                }
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        if ((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                        {
                            global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                        }
                    }
                }
            }
            /// <summary>
            /// The listener update comes before the mask check here, as in the obj13 class.
            /// </summary>
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_Items(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand((obj15.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj15_BindingsTracking
            {
                private global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings> weakRefToBindingObj;
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items = null;
                public DataTemplates_obj15_BindingsTracking(global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings>(obj);
                }
                /// <summary>
                /// Clears the weak reference before releasing listeners, so the nested lookup
                /// returns null instead of repeating the cleanup.
                /// </summary>
                public global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings TryGetBindingObject()
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Items(null);
                }
                /// <summary>
                /// Named changes refresh one property, a null or empty name refreshes all three,
                /// and unknown names do nothing.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var obj = sender as global::Dorbeza.Models.Sections.CosmosSection;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                {
                                    bindings.Update_Title(obj.Title, DATA_CHANGED|(1 << 0));
                                    bindings.Update_Items(obj.Items, DATA_CHANGED|(1 << 0));
                                    bindings.Update_NavigateCommand(obj.NavigateCommand, DATA_CHANGED|(1 << 0));
                                }
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                            default:
                                break;
                            case "Title":
                                if (obj != null)
                                {
                                    bindings.Update_Title(obj.Title, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            case "Items":
                                if (obj != null)
                                {
                                    bindings.Update_Items(obj.Items, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            case "NavigateCommand":
                                if (obj != null)
                                {
                                    bindings.Update_NavigateCommand(obj.NavigateCommand, DATA_CHANGED|(1 << 0));
                                }
                                break;
                            }
                        }
                    }
                }
                /// <summary>
                /// Unsubscribes the current dataRoot before subscribing obj, so the same section
                /// passed again ends with a single handler.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                    }
                }
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj15_Bindings bindings = TryGetBindingObject();
                }
                /// <summary>
                /// The identity check keeps at most one pair of subscriptions on the cached
                /// collection.
                /// </summary>
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    if (obj != cache_Items)
                    {
                        if (cache_Items != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged -= PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged -= CollectionChanged_Items;
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            cache_Items = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_Items;
                        }
                    }
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj17_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// The obj17 class repeats the obj13 logic for the element with connection id 17; this
            /// field holds its bound section.
            /// </summary>
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            private bool initialized = false;
            /// <summary>
            /// Makes the DataContextChanged detach in phase 0 happen at most once.
            /// </summary>
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj17;
            private DataTemplates_obj17_Bindings.DataTemplates_obj17_BindingsTracking bindingsTracking;
            public DataTemplates_obj17_Bindings()
            {
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj17_Bindings.DataTemplates_obj17_BindingsTracking(this);
            }
            public void Connect(int connectionId, object target)
            {
                // Only id 17 is kept; other ids leave obj17 unset.
                if (connectionId == 17)
                {
                    obj17 = new global::System.WeakReference(target.As<global::Dorbeza.Controls.HorizontalSectionDisplay>());
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }
            /// <summary>
            /// Update runs only for a non-null new data context.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            public void ResetTemplate()
            {
                Recycle();
            }
            /// <summary>
            /// Phase 0 replaces the data root and detaches DataContextChanged once; then every
            /// phase pushes with the 1 &lt;&lt; phase bit.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        var element = obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element != null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                Update_(item.As<global::Dorbeza.Models.Sections.CosmosSection>(), 1 << (int)phase);
            }
            /// <summary>
            /// Drops subscriptions only; the element keeps its current values until the next
            /// update.
            /// </summary>
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }
            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }
            /// <summary>
            /// Releases listeners before taking the new root; null returns false and leaves
            /// dataRoot as it was.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = newDataRoot.As<global::Dorbeza.Models.Sections.CosmosSection>();
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Pushes Title, Items and NavigateCommand only for a non-null section, then pushes the
            /// section itself in every matching phase.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                        Update_Items(obj.Items, phase);
                        Update_NavigateCommand(obj.NavigateCommand, phase);
                    }
                }
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        if ((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                        {
                            global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                        }
                    }
                }
            }
            /// <summary>
            /// The collection listeners move before the phase check.
            /// </summary>
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_Items(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
            /// <summary>
            /// NavigateCommand maps to the element's TitleCommand here too.
            /// </summary>
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand((obj17.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), obj, null);
                    }
                }
            }
        }
    }
}
