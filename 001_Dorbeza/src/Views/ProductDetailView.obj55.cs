/*
 * Pushes values from store models onto the controls of item templates and keeps one template's
 * controls in step with a Review that raises PropertyChanged. The Review tracker subscribes to the
 * current Review, maps each change notification to one Update_ call (or all of them when the name
 * is empty), and unsubscribes from the previous Review when the root is swapped. The AudioPreview,
 * ImagePreview and VideoPreview binders each hold one connected preview control weakly, take their
 * model from container-driven ProcessBindings or from DataContextChanged, and copy its fields onto
 * that control. The page-level binder keeps strong references to the page's elements and its own
 * tracker.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Dorbeza.Views
{
    public sealed partial class ProductDetailView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {

        private partial class ProductDetailView_obj55_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
        {
            private partial class ProductDetailView_obj55_BindingsTracking
            {
                /// <summary>
                /// Handles PropertyChanged from the tracked Review by re-reading the changed
                /// property from the sender and forwarding it to the matching Update_ method on the
                /// owning binding object.
                /// </summary>
                public void PropertyChanged_(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // If no binding object comes back, the event is dropped and no control is
                    // touched.
                    global::Dorbeza.Views.ProductDetailView.ProductDetailView_obj55_Bindings bindingExtension = this.TryGetBindingObject();
                    if (bindingExtension != null)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not a Review yields null here, so none of the branches
                        // below push anything.
                        global::Dorbeza.Models.Store.Review dataRoot = sender as global::Dorbeza.Models.Store.Review;
                        // A null or empty property name follows the INotifyPropertyChanged
                        // convention for "all properties changed", so all eight bound values are
                        // re-read and pushed in one pass.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (dataRoot != null)
                            {
                                // Every call in this method passes the same bit-30 flag, both in
                                // the refresh-all branch and in each single-property case.
                                bindingExtension.Update_Author(dataRoot.Author, (1 << 30));
                                bindingExtension.Update_Heading(dataRoot.Heading, (1 << 30));
                                bindingExtension.Update_IsReviewAuthor(dataRoot.IsReviewAuthor, (1 << 30));
                                bindingExtension.Update_IsDeleting(dataRoot.IsDeleting, (1 << 30));
                                bindingExtension.Update_IsPositive(dataRoot.IsPositive, (1 << 30));
                                bindingExtension.Update_CreatedAtFormatted(dataRoot.CreatedAtFormatted, (1 << 30));
                                bindingExtension.Update_Version(dataRoot.Version, (1 << 30));
                                bindingExtension.Update_FormattedText(dataRoot.FormattedText, (1 << 30));
                            }
                        }
                        else
                        {
                            // Only the one named property is refreshed. For example, a "Heading"
                            // notification calls Update_Heading alone. Any name not listed here,
                            // including a misspelled one, falls through and updates nothing.
                            switch (propName)
                            {
                                case "Author":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_Author(dataRoot.Author, (1 << 30));
                                    }
                                    break;
                                case "Heading":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_Heading(dataRoot.Heading, (1 << 30));
                                    }
                                    break;
                                case "IsReviewAuthor":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_IsReviewAuthor(dataRoot.IsReviewAuthor, (1 << 30));
                                    }
                                    break;
                                case "IsDeleting":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_IsDeleting(dataRoot.IsDeleting, (1 << 30));
                                    }
                                    break;
                                case "IsPositive":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_IsPositive(dataRoot.IsPositive, (1 << 30));
                                    }
                                    break;
                                case "CreatedAtFormatted":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_CreatedAtFormatted(dataRoot.CreatedAtFormatted, (1 << 30));
                                    }
                                    break;
                                case "Version":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_Version(dataRoot.Version, (1 << 30));
                                    }
                                    break;
                                case "FormattedText":
                                    if (dataRoot != null)
                                    {
                                        bindingExtension.Update_FormattedText(dataRoot.FormattedText, (1 << 30));
                                    }
                                    break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Moves the PropertyChanged subscription from the binding object's current Review
                /// to obj, so that later notifications come from the new item.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Store.Review obj)
                {
                    global::Dorbeza.Views.ProductDetailView.ProductDetailView_obj55_Bindings bindingExtension = this.TryGetBindingObject();
                    if (bindingExtension != null)
                    {
                        // The handler is detached from the old root first so that the old Review
                        // stops driving updates. If obj is the same instance as the old root, the
                        // detach-then-attach order leaves it with exactly one subscription instead
                        // of two.
                        if (bindingExtension.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged) bindingExtension.dataRoot).PropertyChanged -= this.PropertyChanged_;
                        }
                        // When obj is null, only the detach above happens, and dataRoot keeps its
                        // previous reference.
                        if (obj != null)
                        {
                            bindingExtension.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged) obj).PropertyChanged += this.PropertyChanged_;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds an AudioPreview model to the AudioPreview control connected under id 58. Its
        /// Title, AssetUrl and WaveFormAsciiString values go to the control's Title, AudioSource
        /// and WaveformData, and the model itself becomes the control's DataContext.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class ProductDetailView_obj58_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
        {
            /// <summary>
            /// This is the last non-null model accepted by SetDataRoot. Update() reads it, while
            /// ProcessBindings passes its item directly instead.
            /// </summary>
            private global::Dorbeza.Models.Store.AudioPreview dataRoot;
            private bool initialized = false;
            /// <summary>
            /// Set on the first phase-0 ProcessBindings so that DataContextChanged is unhooked only
            /// once per binding object.
            /// </summary>
            private bool removedDataContextHandler = false;
            /// <summary>
            /// The control is held through a WeakReference, so this object does not keep it alive.
            /// Every setter below re-reads Target and skips the write when the control has been
            /// collected.
            /// </summary>
            private global::System.WeakReference obj58;
            public ProductDetailView_obj58_Bindings()
            {
            }

            /// <summary>
            /// Records the target only for connection id 58 and ignores every other id. Connect(58)
            /// has to run before ProcessBindings or any Update, because those read obj58.Target
            /// without checking obj58 for null.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 58)
                {
                    this.obj58 = new global::System.WeakReference((global::Dorbeza.Controls.Store.Previews.AudioPreview)target);
                }
            }

            /// <summary>
            /// Returns null for every id because this template exposes no nested binding
            /// connectors.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            /// <summary>
            /// Handles DataContext changes by refreshing everything through Update() only when the
            /// new context is non-null. A null context leaves the previous values on the control.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            /// <summary>
            /// Single-phase processing is not supported here, so every call throws. Binding goes
            /// through the ProcessBindings overloads instead.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// Adapts the container-content-changing event by casting its unsigned phase to int and
            /// returning the out value, which the overload below always sets to -1.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Delegates to Recycle, which is empty, so resetting the template changes nothing in
            /// this binder.
            /// </summary>
            public void ResetTemplate()
            {
                this.Recycle();
            }

            /// <summary>
            /// Runs the bindings for a container item at the given phase. nextPhase is always -1,
            /// so no further phase is ever requested.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                // Phase 0 is the only phase that stores the item as dataRoot and takes over from
                // the DataContextChanged path. A null item leaves dataRoot unchanged because
                // SetDataRoot rejects it.
                if (phase == (0))
                {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    // Once the container drives binding, the control's DataContextChanged no
                    // longer triggers Update(). After this, the item is supplied only through
                    // ProcessBindings.
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        global::Dorbeza.Controls.Store.Previews.AudioPreview element58 = this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview;
                        if (element58 != null)
                        {
                            element58.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                // A phase p is turned into the single bit 1 << p. For example, phase 0 gives 1,
                // which passes the mask in Update_, so values are pushed. Phase 1 gives 2, which
                // fails the mask, so nothing is set. An item of another type makes the cast throw
                // InvalidCastException, and a null item casts to null.
                this.Update_((global::Dorbeza.Models.Store.AudioPreview) item, 1 << (phase));
            }

            /// <summary>
            /// Holds no per-item state, so recycling has nothing to clear.
            /// </summary>
            public void Recycle()
            {
            }

            // Update the entire XAML tree for a new data context.
            public void Update()
            {
                // Bit 31 is part of every mask test in the Update_ methods, so this call pushes
                // all values no matter which phase is in progress.
                this.Update_(this.dataRoot, (1 << 31));
                this.initialized = true;
            }

            /// <summary>
            /// Accepts only non-null values and returns whether dataRoot was replaced. A value of
            /// another type throws InvalidCastException from the cast.
            /// </summary>
            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = (global::Dorbeza.Models.Store.AudioPreview)newDataRoot;
                    return true;
                }
                return false;
            }

            // Update the entire XAML tree for a new data context.
            private void Update_(global::Dorbeza.Models.Store.AudioPreview obj, int phase)
            {
                // Model properties are pushed only when a model is present. For a null obj, this
                // block is skipped.
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_AssetUrl(obj.AssetUrl, phase);
                        this.Update_WaveFormAsciiString(obj.WaveFormAsciiString, phase);
                    }
                }
                // The DataContext is set even when obj is null, so a null item clears the
                // control's DataContext. It is set after the individual properties.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_Title(global::System.String obj, int phase)
            {
                // This guard is shared by all the per-property setters: the value is written only
                // for bit 31 or phase bit 0, and only while the weakly held control is still
                // alive.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_AudioPreview_Title(this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_AssetUrl(global::System.String obj, int phase)
            {
                // AssetUrl is written to the control's AudioSource property.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_AudioPreview_AudioSource(this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_WaveFormAsciiString(global::System.String obj, int phase)
            {
                // The waveform string is written to the control's WaveformData property unchanged.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_AudioPreview_WaveformData(this.obj58.Target as global::Dorbeza.Controls.Store.Previews.AudioPreview, obj, null);
                    }
                }
            }

        }

        /// <summary>
        /// Binds an ImagePreview model to the ImagePreview control connected under id 60, using the
        /// same flow and phase masks as the AudioPreview binder. Title goes to Title, AssetUrl goes
        /// to Image, and the model becomes the control's DataContext.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class ProductDetailView_obj60_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
        {
            private global::Dorbeza.Models.Store.ImagePreview dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            /// <summary>
            /// This is a weak handle to the id-60 control, re-checked before each write.
            /// </summary>
            private global::System.WeakReference obj60;
            public ProductDetailView_obj60_Bindings()
            {
            }

            /// <summary>
            /// Stores only id 60. Other ids are ignored, and obj60 stays null until this runs with
            /// 60.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 60)
                {
                    this.obj60 = new global::System.WeakReference((global::Dorbeza.Controls.Store.Previews.ImagePreview)target);
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            /// <summary>
            /// Refreshes everything only for a non-null new DataContext. A null context keeps the
            /// old values.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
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
                this.Recycle();
            }

            /// <summary>
            /// nextPhase is always -1. Phase 0 stores the item and unhooks DataContextChanged once,
            /// and then each phase p is pushed as the bit 1 &lt;&lt; p.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == (0))
                {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    // After the first container-driven pass, DataContextChanged no longer reaches
                    // this binder.
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        global::Dorbeza.Controls.Store.Previews.ImagePreview element60 = this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview;
                        if (element60 != null)
                        {
                            element60.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                // The cast throws for items that are not ImagePreview. A null item still clears
                // the control's DataContext in Update_.
                this.Update_((global::Dorbeza.Models.Store.ImagePreview) item, 1 << (phase));
            }

            public void Recycle()
            {
            }

            // Update the entire XAML tree for a new data context.
            public void Update()
            {
                this.Update_(this.dataRoot, (1 << 31));
                this.initialized = true;
            }

            /// <summary>
            /// Non-null values replace dataRoot and return true. Null values return false and
            /// change nothing.
            /// </summary>
            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = (global::Dorbeza.Models.Store.ImagePreview)newDataRoot;
                    return true;
                }
                return false;
            }

            // Update the entire XAML tree for a new data context.
            private void Update_(global::Dorbeza.Models.Store.ImagePreview obj, int phase)
            {
                // Title and AssetUrl are read only when a model is present and the phase bits pass
                // the mask.
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_AssetUrl(obj.AssetUrl, phase);
                    }
                }
                // The DataContext is assigned even for a null model, after the property writes.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_Title(global::System.String obj, int phase)
            {
                // Writes Title only for bit 31 or phase bit 0, and only while the control is
                // alive.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_ImagePreview_Title(this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_AssetUrl(global::System.String obj, int phase)
            {
                // AssetUrl becomes the control's Image value, under the same phase and liveness
                // checks.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_ImagePreview_Image(this.obj60.Target as global::Dorbeza.Controls.Store.Previews.ImagePreview, obj, null);
                    }
                }
            }

        }

        /// <summary>
        /// Binds a VideoPreview model to the VideoPreview control connected under id 62, using the
        /// same flow and phase masks as the other preview binders. Title and Thumbnail go to the
        /// matching control properties, and the model becomes the control's DataContext.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ProductDetailView_ProductDetailView_obj55_BindingsWinRTTypeDetails))]
        private class ProductDetailView_obj62_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
        {
            private global::Dorbeza.Models.Store.VideoPreview dataRoot;
            private bool initialized = false;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj62;
            public ProductDetailView_obj62_Bindings()
            {
            }

            /// <summary>
            /// Only id 62 is recorded. Until Connect runs with 62, obj62 is null, and
            /// ProcessBindings would fail on it.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 62)
                {
                    this.obj62 = new global::System.WeakReference((global::Dorbeza.Controls.Store.Previews.VideoPreview)target);
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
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
                this.Recycle();
            }

            /// <summary>
            /// Phase 0 stores the item and unhooks DataContextChanged on the first call. Every call
            /// then pushes values for the bit 1 &lt;&lt; phase, and nextPhase always stays -1.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == (0))
                {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        global::Dorbeza.Controls.Store.Previews.VideoPreview element62 = this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview;
                        if (element62 != null)
                        {
                            element62.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                // For example, phase 0 gives the bit 1 and pushes Title, Thumbnail and
                // DataContext. Phase 2 gives 4, fails every mask, and writes nothing.
                this.Update_((global::Dorbeza.Models.Store.VideoPreview) item, 1 << (phase));
            }

            public void Recycle()
            {
            }

            // Update the entire XAML tree for a new data context.
            public void Update()
            {
                this.Update_(this.dataRoot, (1 << 31));
                this.initialized = true;
            }

            /// <summary>
            /// Null is rejected with false, and anything else is cast to VideoPreview and stored.
            /// </summary>
            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = (global::Dorbeza.Models.Store.VideoPreview)newDataRoot;
                    return true;
                }
                return false;
            }

            // Update the entire XAML tree for a new data context.
            private void Update_(global::Dorbeza.Models.Store.VideoPreview obj, int phase)
            {
                // Both model properties are pushed only for a non-null model that passes the phase
                // mask.
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_Thumbnail(obj.Thumbnail, phase);
                    }
                }
                // The DataContext follows obj, including null, and is set after the properties.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_Title(global::System.String obj, int phase)
            {
                // Writes Title only for bit 31 or phase bit 0, and only while the weak target is
                // still alive.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_VideoPreview_Title(this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview, obj, null);
                    }
                }
            }

            // Update the provided XAML path for a given x:Bind source and notification type.
            private void Update_Thumbnail(global::System.String obj, int phase)
            {
                // The Thumbnail string is copied as-is to the control's Thumbnail property under
                // the same checks.
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if (this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview != null)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Previews_VideoPreview_Thumbnail(this.obj62.Target as global::Dorbeza.Controls.Store.Previews.VideoPreview, obj, null);
                    }
                }
            }

        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ElementPackDetailView_ElementPackDetailView_obj1_BindingsWinRTTypeDetails))]
        private partial class ProductDetailView_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
        {
            /// <summary>
            /// The page instance is the data root of these bindings.
            /// </summary>
            private global::Dorbeza.Views.ProductDetailView dataRoot;
            private bool initialized = false;
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            /// <summary>
            /// This element is held through WeakReference&lt;FrameworkElement&gt;, so this binder
            /// does not keep it alive.
            /// </summary>
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            /// <summary>
            /// Each page element from here on is held by a plain field, so unlike the preview
            /// binders, these references keep the elements alive for as long as this binder lives.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Grid obj2;
            private global::Microsoft.UI.Xaml.Controls.Grid obj4;
            private global::Dorbeza.Controls.Store.FloatingProductHeader obj6;
            private global::Dorbeza.Controls.ActionButton obj7;
            private global::Microsoft.UI.Xaml.Controls.Grid obj8;
            private global::Dorbeza.Controls.Store.ProductHeader obj9;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj10;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj11;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj12;
            private global::Microsoft.UI.Xaml.Controls.Grid obj13;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj14;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj15;
            private global::Dorbeza.Controls.Store.Changelog obj16;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj17;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj18;
            private global::Dorbeza.Controls.Divider obj19;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj20;
            private global::Dorbeza.Controls.Divider obj21;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj22;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj23;
            private global::Dorbeza.Controls.Store.ActionBar obj24;
            private global::Dorbeza.Controls.Divider obj25;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj26;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj27;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj28;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj29;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj30;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj31;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj32;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj33;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj34;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj35;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj36;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj37;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj38;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj39;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj40;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj41;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj42;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj43;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj44;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj48;
            private global::Microsoft.UI.Xaml.Controls.Grid obj49;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj50;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj51;
            private global::Microsoft.UI.Xaml.Controls.Button obj52;
            private global::Microsoft.UI.Xaml.Controls.Button obj53;
            private global::Microsoft.UI.Xaml.Controls.Button obj63;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj64;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj65;
            private global::Dorbeza.Controls.ActionButton obj66;
            private global::Dorbeza.Controls.InfoStatus obj67;
            /// <summary>
            /// This tracker is created in the constructor, so it exists before any other member of
            /// this binder can use it.
            /// </summary>
            private ProductDetailView_obj1_BindingsTracking bindingsTracking;
            /// <summary>
            /// This map is keyed by string and starts empty for each new binder.
            /// </summary>
            private global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            public ProductDetailView_obj1_Bindings()
            {
                // The tracker receives this binder at construction, which gives it its
                // back-reference from the start.
                this.bindingsTracking = new ProductDetailView_obj1_BindingsTracking(this);
            }
        }
    }
}
