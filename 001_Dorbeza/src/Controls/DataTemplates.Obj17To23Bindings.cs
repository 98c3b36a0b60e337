/*
 * Keeps the controls built from three item templates in step with their data objects. Each
 * bindings class gets its template's elements through Connect, gets a data item through
 * ProcessBindings or a data-context change, and pushes that item's properties into the elements
 * through DataTemplates.XamlBindingSetters. A phase word picks which setters run: bit 0 comes from
 * the first container phase, bit 30 from property-change notifications and bit 31 from a full
 * Update, and each setter tests the word against its own mask. Each bindings object owns a
 * tracking helper that holds it only weakly, subscribes to the current data objects' notifications
 * and routes them back into the matching Update_ method.
 */
#pragma warning disable 1591

namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj17_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// Holds the PropertyChanged and CollectionChanged subscriptions for a bindings
            /// object's CosmosSection root and its Items collection. The data objects' events then
            /// reference this helper rather than the bindings object, which the helper reaches only
            /// through a weak reference.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj17_BindingsTracking
            {
                /// <summary>
                /// Becomes null once the owner is found collected; after that, TryGetBindingObject
                /// returns null without checking again.
                /// </summary>
                private global::System.WeakReference<DataTemplates.DataTemplates_obj17_Bindings> weakRefToBindingObj; 
                /// <summary>
                /// The Items collection currently subscribed to, or null.
                /// UpdateChildListeners_Items compares it by reference, so handing in the same
                /// instance again changes nothing.
                /// </summary>
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items = null;
                public DataTemplates_obj17_BindingsTracking(DataTemplates_obj17_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj17_Bindings>(obj) ;
                }
                /// <summary>
                /// Returns the owner while it is alive. When the owner is found collected, all
                /// subscriptions are released and null is returned, so every handler that starts
                /// with this call does nothing from then on.
                /// </summary>
                public DataTemplates.DataTemplates_obj17_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj17_Bindings bindings = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        if (bindings == null)
                        {
                            // The reference is cleared before ReleaseAllListeners runs. That call
                            // re-enters this method through UpdateChildListeners_, which now sees
                            // null and returns at once instead of recursing. As a result, only the
                            // Items subscriptions are actually detached on this path.
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindings; 
                }
                /// <summary>
                /// Passing null to both update methods only detaches; nothing new is attached.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Items(null);
                }
                /// <summary>
                /// Handles PropertyChanged from the section. Every refresh uses bit 30, which all
                /// setter masks accept, so the change reaches the controls. If the sender is not a
                /// CosmosSection, or the owner is gone, nothing is updated.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj17_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Sections.CosmosSection instance = (sender as global::Dorbeza.Models.Sections.CosmosSection);
                        // A null or empty property name means all properties changed under the
                        // INotifyPropertyChanged convention, so every bound property is re-read
                        // from the sender.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (instance != null)
                            {
                                bindings.Update_Title(instance.Title, (1 << 30));
                                bindings.Update_Items(instance.Items, (1 << 30));
                                bindings.Update_NavigateCommand(instance.NavigateCommand, (1 << 30));
                            }
                        }
                        else
                        {
                            // Names are compared exactly and case-sensitively; a notification for
                            // any other property is ignored.
                            if (propName == "Title")
                            {
                                 if (instance != null) 
                                 {
                                     bindings.Update_Title(instance.Title, (1 << 30)); 
                                 }
                            }
                            else if (propName == "Items")
                            {
                                 if (instance != null) 
                                 {
                                     bindings.Update_Items(instance.Items, (1 << 30)); 
                                 }
                            }
                            else if (propName == "NavigateCommand")
                            {
                                 if (instance != null) 
                                 {
                                     bindings.Update_NavigateCommand(instance.NavigateCommand, (1 << 30)); 
                                 }
                            }
                        }
                    }                }
                /// <summary>
                /// Moves the root subscription. It first detaches from the current dataRoot, then,
                /// for a non-null obj, stores obj as dataRoot and attaches to it. Detaching before
                /// attaching keeps a repeated call for the same root from adding a second handler.
                /// With null it only detaches and leaves dataRoot pointing at the old object.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    DataTemplates.DataTemplates_obj17_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                /// <summary>
                /// Attached to the cached Items collection by UpdateChildListeners_Items. Resolving
                /// the owner first means a collected owner causes all subscriptions to be released
                /// here.
                /// </summary>
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj17_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> instance = cache_Items;
                        if (string.IsNullOrEmpty(propName))
                        {
                             if (instance != null) 
                             {
                             }
                        }
                        else
                        {
                        }
                    }                }
                /// <summary>
                /// Also attached to cache_Items; like the other handlers, it resolves the owner
                /// first, which releases everything if the owner is gone.
                /// </summary>
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj17_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                    }                }
                /// <summary>
                /// Example: with A cached, passing A does nothing; passing B detaches both handlers
                /// from A and attaches them to B; passing null detaches from A and leaves
                /// cache_Items null.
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
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged += CollectionChanged_Items;
                        }
                    }                }            }
        }

        /// <summary>
        /// Binds a CosmosSection to a template rooted in a Grid: Title goes to a TextBlock and
        /// Items to an ItemsRepeater's ItemsSource.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class DataTemplates_obj19_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// The section currently shown. It is written by SetDataRoot and also by the tracking
            /// helper's UpdateChildListeners_.
            /// </summary>
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            /// <summary>
            /// The root Grid is held weakly, so any use must check Target for null first.
            /// </summary>
            private global::System.WeakReference obj19;
            /// <summary>
            /// The child elements are held strongly and filled in by Connect.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj20;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj21;
            /// <summary>
            /// Owned by this object, while the helper refers back only weakly, so event
            /// subscriptions on the data do not keep this object reachable.
            /// </summary>
            private DataTemplates_obj19_BindingsTracking bindingsTracking;
            public DataTemplates_obj19_Bindings() 
            { 
                // The helper takes this object during construction and wraps it in a WeakReference
                // at once.
                bindingsTracking = new DataTemplates_obj19_BindingsTracking(this);
            }
            /// <summary>
            /// Receives each template element with its connection id: ids 19, 20 and 21 fill the
            /// fields, and any other id is ignored.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch (connectionId)
                {
                    case 19:
                    {
                        obj19 = new global::System.WeakReference((global::Microsoft.UI.Xaml.Controls.Grid)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                    }
                    break;
                    case 20:
                    {
                        obj20 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    }
                    break;
                    case 21:
                    {
                        obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(target);
                    }
                    break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No element in this template has its own connector, so the answer is null for
                // every id.
                return null;
            }

            /// <summary>
            /// A null new data context makes SetDataRoot return false, so no update runs. By then
            /// the listeners have already been released, so the controls stop tracking the old
            /// root.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            /// <summary>
            /// Adapter for ContainerContentChanging: it forwards item, index and phase as an int
            /// and returns the next phase to request, which is -1 here.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            /// <summary>
            /// Clears the subscriptions when the container is recycled; the controls keep their
            /// current values until the next ProcessBindings.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }


            /// <summary>
            /// Phase 0 sets the root and removes the data-context handler; every phase then calls
            /// Update_ with the single bit 1 &lt;&lt; phase. Example: phase 0 gives 1, which all
            /// masks accept. Phase 1 gives 2, which no mask includes, so only the listener refresh
            /// in Update_ takes effect. nextPhase stays -1, so no further phase is requested.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    // Done once per bindings object. From then on, items reach this template
                    // through ProcessBindings rather than through the root's DataContextChanged.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        // If the weakly held Grid has been collected, there is no handler to
                        // remove.
                        global::Microsoft.UI.Xaml.Controls.Grid element19 = (obj19.Target as global::Microsoft.UI.Xaml.Controls.Grid);
                        if (element19 != null)
                        {
                            element19.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                // The item is cast again here rather than read back from dataRoot; for a null item
                // SetDataRoot has left dataRoot unchanged, but Update_ receives null.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(item), 1 << phase);

            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            } 

            // Update the entire state of the data template
            public void Update()
            {
                // Bit 31 is in every mask, so this re-reads all bound properties from dataRoot; a
                // null dataRoot only refreshes listeners.
                Update_(dataRoot, (1 << 31));
                initialized = true;
            }
            /// <summary>
            /// Always releases the listeners first, even for null. A null argument returns false
            /// and keeps the previous dataRoot; otherwise it returns true after the cast.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the properties that were changed
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                // PropertyChanged is re-attached to obj before any value is pushed, so later
                // notifications reach the controls. A null obj leaves no root subscription and
                // skips every setter.
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    // The values are pushed only for the first container phase, a property-change
                    // refresh or a full update.
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)   
                    { 
                        Update_Title(obj.Title, phase);
                        Update_Items(obj.Items, phase);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                // A null Title is passed straight to the TextBlock setter.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj20, obj, null); 
                }
            }
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // Collection subscriptions move to obj before the repeater receives it; the same
                // instance keeps its existing subscriptions.
                bindingsTracking.UpdateChildListeners_Items(obj);
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsRepeater_ItemsSource(obj21, obj, null); 
                }
            }
            /// <summary>
            /// Same pattern as the obj17 helper, tracking a CosmosSection root and its Items for a
            /// DataTemplates_obj19_Bindings owner, but with no NavigateCommand branch.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class DataTemplates_obj19_BindingsTracking
            {
                private global::System.WeakReference<DataTemplates.DataTemplates_obj19_Bindings> weakRefToBindingObj; 
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items = null;
                public DataTemplates_obj19_BindingsTracking(DataTemplates_obj19_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj19_Bindings>(obj) ;
                }
                /// <summary>
                /// Gives the owner or null; on first finding it collected, it clears the reference
                /// before releasing, so the release does not recurse.
                /// </summary>
                public DataTemplates.DataTemplates_obj19_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        if (bindings == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindings; 
                }
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Items(null);
                }
                /// <summary>
                /// Forwards Title and Items changes with bit 30; a null or empty name refreshes
                /// both.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Sections.CosmosSection instance = (sender as global::Dorbeza.Models.Sections.CosmosSection);
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (instance != null)
                            {
                                bindings.Update_Title(instance.Title, (1 << 30));
                                bindings.Update_Items(instance.Items, (1 << 30));
                            }
                        }
                        else
                        {
                            if (propName == "Title")
                            {
                                 if (instance != null) 
                                 {
                                     bindings.Update_Title(instance.Title, (1 << 30)); 
                                 }
                            }
                            else if (propName == "Items")
                            {
                                 if (instance != null) 
                                 {
                                     bindings.Update_Items(instance.Items, (1 << 30)); 
                                 }
                            }
                        }
                    }                }
                /// <summary>
                /// Detaches from the current dataRoot and, for a non-null obj, makes obj the root
                /// and attaches; null only detaches.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                /// <summary>
                /// Attached to cache_Items; resolving the owner first lets a collected owner
                /// trigger a full release.
                /// </summary>
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> instance = cache_Items;
                        if (string.IsNullOrEmpty(propName))
                        {
                             if (instance != null) 
                             {
                             }
                        }
                        else
                        {
                        }
                    }                }
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                    }                }
                /// <summary>
                /// Compares by reference; only a different instance moves the two subscriptions,
                /// and null leaves none.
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
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged += CollectionChanged_Items;
                        }
                    }                }            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj23_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            /// <summary>
            /// Binds a ProductCardListItem to a template rooted in a ListItemCard, with a Badge,
            /// two NoAccentHyperlinkButtons and an ActionButton. This field holds the current item.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCardListItem dataRoot;
            private bool initialized = false;
            /// <summary>
            /// The dictionary LookupConverter searches first. It stays null until
            /// SetConverterLookupRoot is called.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private bool removedDataContextHandler = false;
            /// <summary>
            /// The root card is held weakly; every setter aimed at it first checks that Target is
            /// still alive.
            /// </summary>
            private global::System.WeakReference obj23;
            /// <summary>
            /// Its Visibility comes from ProductInfo.IsBeta through the BoolVisibilityConverter.
            /// </summary>
            private global::Dorbeza.Controls.Badge obj24;
            /// <summary>
            /// Gets CancelSubscriptionCommand, its text and automation name from L.Localize, and
            /// its Visibility from ActionButtonData.IsActiveSubscription.
            /// </summary>
            private global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton obj25;
            /// <summary>
            /// Gets its text and automation name from L.Localize.
            /// </summary>
            private global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton obj26;
            /// <summary>
            /// Gets ProductInfo.Title as Product and the whole ActionButtonData as ProductData.
            /// </summary>
            private global::Dorbeza.Controls.ActionButton obj27;
            private DataTemplates_obj23_BindingsTracking bindingsTracking;

            /// <summary>
            /// Function bindings queued during Update_ and run by CompleteUpdate at its end.
            /// Entries are keyed by name, so a binding queued twice in one pass runs once.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            public DataTemplates_obj23_Bindings() 
            { 
                // The tracking helper keeps only a weak reference to this object.
                bindingsTracking = new DataTemplates_obj23_BindingsTracking(this);
            }
            /// <summary>
            /// Ids 23 to 27 fill the fields; any other id is ignored.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch (connectionId)
                {
                    case 23:
                    {
                        obj23 = new global::System.WeakReference((global::Dorbeza.Controls.Cards.ListItemCard)global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.ListItemCard>(target));
                    }
                    break;
                    case 24:
                    {
                        obj24 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Badge>(target);
                    }
                    break;
                    case 25:
                    {
                        obj25 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);
                    }
                    break;
                    case 26:
                    {
                        obj26 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);
                    }
                    break;
                    case 27:
                    {
                        obj27 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                    }
                    break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            /// <summary>
            /// A null data context returns false from SetDataRoot and skips Update, though the
            /// listeners are released.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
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
            /// Phase 0 sets the root and removes the data-context handler once; each phase then
            /// runs Update_ with 1 &lt;&lt; phase. Only phase 0, giving 1, matches the masks.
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
                        // A collected root leaves nothing to detach.
                        global::Dorbeza.Controls.Cards.ListItemCard element23 = (obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard);
                        if (element23 != null)
                        {
                            element23.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardListItem>(item), 1 << phase);

            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            } 

            // Update the entire state of the data template
            public void Update()
            {
                // Bit 31 matches every mask, including the Localize masks, which leave out bit 30,
                // so the localized texts are refreshed here too.
                Update_(dataRoot, (1 << 31));
                initialized = true;
            }
            public bool SetDataRoot(object newDataRoot)
            {
                // Releases the listeners even for null; the previous dataRoot is kept when null is
                // passed.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardListItem>(newDataRoot);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Must be called before any update that reaches IsBeta, because LookupConverter reads
            /// localResources without a null check.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.ResourceDictionary resources)
            {
                localResources = resources; 
            }
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // Looks in localResources first and falls back to Application.Current.Resources.
                // The result is cast to IValueConverter, so a resource of another type makes the
                // cast throw.
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            /// <summary>
            /// Run by CompleteUpdate. It always calls L.Localize on the literal, then sets the
            /// result as obj25's AutomationProperties.Name only for bit 0 or 31.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_3527558499(int phase)
            {
                string obj = L.Localize("Cancel Subscription");
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj25, obj, null); 
                }
            }
            /// <summary>
            /// Same shape, but the string goes to obj25's Content.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_231335236(int phase)
            {
                string obj = L.Localize("Cancel subscription");
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj25, obj, null); 
                }
            }
            /// <summary>
            /// One L.Localize result feeds both obj26's automation name and its Content, each under
            /// the same mask.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_4123192136(int phase)
            {
                string obj = L.Localize("Contact support");
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj26, obj, null); 
                }
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj26, obj, null); 
                }
            }
            /// <summary>
            /// A fresh dictionary is swapped in before invoking, so a delegate that queues another
            /// binding writes to the new dictionary instead of changing the one being enumerated,
            /// which would throw. The queue is empty again once this returns.
            /// </summary>
            private void CompleteUpdate(int phase)
            {
                System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> precall = PendingFunctionBindings;
                PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate item in precall.Values)
                {
                    item(phase);
                }
            }        // Update the properties that were changed
            /// <summary>
            /// Refreshes root listeners, then each nested property when obj is non-null.
            /// ClickCommandParameter sits outside that null check, so the card's parameter is set
            /// to the item itself or to null. The three Localize bindings are queued next, and
            /// CompleteUpdate runs them last.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCardListItem obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)   
                    { 
                        Update_ProductInfo(obj.ProductInfo, phase);
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                        Update_EnableConnectedAnimation(obj.EnableConnectedAnimation, phase);
                        Update_CancelSubscriptionCommand(obj.CancelSubscriptionCommand, phase);
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                        Update_AnalyticsParams(obj.AnalyticsParams, phase);
                    }
                }
                // Same mask as the nested updates, so a property-change pass with bit 30 also
                // refreshes the command parameter.
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_ClickCommandParameter(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                     }
                }
                // These only queue for bits 0 and 31, so a bit-30 refresh leaves the localized
                // texts as they are and CompleteUpdate finds nothing to run.
                Update_Dorbeza_L_M_Localize_3527558499(phase);
                Update_Dorbeza_L_M_Localize_231335236(phase);
                Update_Dorbeza_L_M_Localize_4123192136(phase);
                CompleteUpdate(phase);
            }
            /// <summary>
            /// The ProductInfo subscription moves through the tracking helper before the values are
            /// pushed. A null ProductInfo skips every nested setter, so the card keeps whatever
            /// values it already had.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)   
                    { 
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                        Update_ProductInfo_Subtitle(obj.Subtitle, phase);
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            /// <summary>
            /// One Title feeds the card's Title, the card's automation name and the ActionButton's
            /// Product.
            /// </summary>
            private void Update_ProductInfo_Title(string obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Title(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                     }
                    if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null)
                    {
                         DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                    }
                    // The ActionButton is held strongly, so this setter runs even when the weak
                    // root has been collected.
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj27, obj, null);
                }
            }
            /// <summary>
            /// Sets the card's ClickCommand, which then receives the whole item as its parameter
            /// from Update_.
            /// </summary>
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_ClickCommand(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                     }
                }
            }
            /// <summary>
            /// A bool is passed to its setter without a third argument, unlike the reference-typed
            /// setters.
            /// </summary>
            private void Update_EnableConnectedAnimation(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_EnableConnectedAnimation(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj); 
                     }
                }
            }
            /// <summary>
            /// Only SmallUrl is used; a null asset leaves the card image unchanged.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if (obj != null)
                     {
                         Update_ProductInfo_IconImageAsset_SmallUrl(obj.SmallUrl, phase);
                     }
                }
            }
            private void Update_ProductInfo_IconImageAsset_SmallUrl(string obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Image(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                     }
                }
            }
            /// <summary>
            /// Sets the card's Subtitle when the root is still alive; a null Subtitle is passed
            /// through as is.
            /// </summary>
            private void Update_ProductInfo_Subtitle(string obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     if ((obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard) != null) 
                     {
                          DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Subtitle(obj23.Target as global::Dorbeza.Controls.Cards.ListItemCard, obj, null); 
                     }
                }
            }
            /// <summary>
            /// Boxes the bool, runs the BoolVisibilityConverter found through LookupConverter, and
            /// unboxes the result as Visibility. Anything but a boxed Visibility makes the unboxing
            /// cast throw.
            /// </summary>
            private void Update_ProductInfo_IsBeta(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj24, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object) null, null)); 
                }
            }
            /// <summary>
            /// Queues rather than sets, so the string is computed once per pass inside
            /// CompleteUpdate.
            /// </summary>
            private void Update_Dorbeza_L_M_Localize_3527558499(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3527558499"] = Invoke_Dorbeza_L_M_Localize_3527558499;
                }
            }
            /// <summary>
            /// Binds the cancel command to obj25; a null command is passed through to the setter.
            /// </summary>
            private void Update_CancelSubscriptionCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj25, obj, null); 
                }
            }
            /// <summary>
            /// Queued under its own key, so it does not replace the Name binding queued just before
            /// it.
            /// </summary>
            private void Update_Dorbeza_L_M_Localize_231335236(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_231335236"] = Invoke_Dorbeza_L_M_Localize_231335236;
                }
            }
            /// <summary>
            /// Nested values are pushed before the whole object is set as the ActionButton's
            /// ProductData. ProductData is set even when obj is null, in which case the button
            /// receives null.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null)
                {
                    // Nested setters run only for bits 0, 30 and 31, like the other property
                    // groups.
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)   
                    { 
                        Update_ActionButtonData_IsActiveSubscription(obj.IsActiveSubscription, phase);
                        Update_ActionButtonData_ContactSupportCommand(obj.ContactSupportCommand, phase);
                        Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                    }
                }
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj27, obj, null); 
                }
            }
            /// <summary>
            /// true maps to Visible and false to Collapsed with no converter lookup, so obj25 shows
            /// only while IsActiveSubscription is true.
            /// </summary>
            private void Update_ActionButtonData_IsActiveSubscription(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     Update_ActionButtonData_IsActiveSubscription_Cast_IsActiveSubscription_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            /// <summary>
            /// Receives the already converted Visibility and applies it to obj25 under the same
            /// mask.
            /// </summary>
            private void Update_ActionButtonData_IsActiveSubscription_Cast_IsActiveSubscription_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                     DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj25, obj); 
                }
            }
        }
    }
}
