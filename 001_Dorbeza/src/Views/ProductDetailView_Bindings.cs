/*
 * Connects the ProductDetailView page's named elements to its view model and keeps them in sync.
 * Connect stores each element in a typed field by its connection id. The update path then reads
 * values from the page's ViewModel and pushes them through static setters onto those fields.
 * Update_ walks root, then ViewModel, then child objects such as Product and ErrorInfo, gating
 * each step on a phase bitmask; it then runs the function bindings (localized labels and converter
 * calls) and finally drains PendingFunctionBindings. SetDataRoot should precede Initialize or
 * Update, because Update_ reads this.dataRoot and takes the fallback path when it is null.
 */
#pragma warning disable 1591

namespace Dorbeza.Views
{
    public sealed partial class ProductDetailView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {

        /// <summary>
        /// Bindings for Dorbeza.Views.ProductDetailView
        /// </summary>
        private partial class ProductDetailView_obj1_Bindings:
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IProductDetailView_Bindings
        {
            /// <summary>
            /// Connect()
            /// </summary>
            public void Connect(int connectionId, global::System.Object target)
            {
                // Each connection id maps to exactly one typed field, and the cast goes through
                // WinRT's As so projected objects resolve to their WinUI or custom control type.
                // Ids with no case here, such as 3, 5, 45 to 47 or 54 to 62, fall through without
                // touching any field. Setters later write to these fields, so an element that was
                // never connected leaves its field unset when the setters run.
                switch (connectionId)
                {
                    case 2:
                        // obj2 is the Grid that later receives the view model's BorderBrush in
                        // Update_ViewModel_BorderBrush.
                        this.obj2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 4:
                        // obj4 is the Grid whose Visibility is driven by ErrorInfo through the
                        // converter looked up under the key InverseNullVisibilityConverter.
                        this.obj4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 6:
                        // obj6 receives both the product title and the ShowPricingBadges result,
                        // mirroring what obj9 receives.
                        this.obj6 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.FloatingProductHeader>(target);
                        break;
                    case 7:
                        // obj7 and obj66 are both ActionButtons, and each is handed the same
                        // product title string in Update_ViewModel_Product_Title.
                        this.obj7 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                        break;
                    case 8:
                        this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 9:
                        // obj9 is the non-floating header; it gets the same title and badge flag
                        // as obj6.
                        this.obj9 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.ProductHeader>(target);
                        break;
                    case 10:
                        this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 11:
                        this.obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 12:
                        this.obj12 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                        break;
                    case 13:
                        this.obj13 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 14:
                        this.obj14 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                        break;
                    case 15:
                        // obj15 only receives a localized static label, so its text is set on the
                        // non-phased pass and not on data changes.
                        this.obj15 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 16:
                        this.obj16 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.Changelog>(target);
                        break;
                    case 17:
                        this.obj17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 18:
                        this.obj18 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 19:
                        this.obj19 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Divider>(target);
                        break;
                    case 20:
                        // obj20 is stored here, but no setter in this file writes to it.
                        this.obj20 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(target);
                        break;
                    case 21:
                        this.obj21 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Divider>(target);
                        break;
                    case 22:
                        this.obj22 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                        break;
                    case 23:
                        // obj23's Visibility comes from VisibleIfZero applied to the review count,
                        // which the TryGet_ViewModel_Reviews_Count chain supplies.
                        this.obj23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 24:
                        // obj24 is handed the whole Product object, including null when the view
                        // model has no product.
                        this.obj24 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.ActionBar>(target);
                        break;
                    case 25:
                        this.obj25 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Divider>(target);
                        break;
                    case 26:
                        this.obj26 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                        break;
                    case 27:
                        this.obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 28:
                        this.obj28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 29:
                        this.obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 30:
                        this.obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 31:
                        this.obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 32:
                        this.obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(target);
                        break;
                    case 33:
                        this.obj33 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 34:
                        this.obj34 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 35:
                        this.obj35 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 36:
                        this.obj36 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 37:
                        this.obj37 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                        break;
                    case 38:
                        this.obj38 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                        break;
                    case 39:
                        this.obj39 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                        break;
                    case 40:
                        this.obj40 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                        break;
                    case 41:
                        this.obj41 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                        break;
                    case 42:
                        this.obj42 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 43:
                        this.obj43 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 44:
                        this.obj44 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 48:
                        // obj48 shows the formatted message that embeds the product title; it is
                        // updated whenever the title can be read.
                        this.obj48 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 49:
                        this.obj49 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 50:
                        this.obj50 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 51:
                        this.obj51 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 52:
                        // obj52 and obj53 each get one localized string written both to their
                        // automation name and to their tooltip.
                        this.obj52 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 53:
                        this.obj53 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 63:
                        this.obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 64:
                        this.obj64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 65:
                        this.obj65 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 66:
                        // obj66 is the second ActionButton and receives the same title string as
                        // obj7.
                        this.obj66 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                        break;
                    case 67:
                        this.obj67 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.InfoStatus>(target);
                        break;
                }
            }

            /// <summary>
            /// GetBindingConnector(int connectionId, object target)
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2509")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
            {
                // No element in this page supplies its own binding connector, so every id yields
                // null and the caller has to cope with that.
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }

            public void Initialize()
            {
                // The flag makes Initialize run the full push once; after the first Update the
                // call does nothing, though calling Update directly still pushes everything again.
                if (!this.initialized)
                {
                    Update();
                }
            }

            public void Update()
            {
                // The NOT_PHASED phase passes every gate that tests for it, so this call refreshes
                // every binding in one pass from whatever dataRoot holds now.
                Update_(this.dataRoot, NOT_PHASED);
                // The flag is set only after the push has finished, so Initialize skips work once
                // one full Update has completed.
                this.initialized = true;
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released before the root changes, even when the new root is null,
                // so the old view model can no longer trigger updates. On null the old dataRoot
                // stays in place and false is returned, which leaves the bindings holding a root
                // they no longer listen to.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // A non-null root is cast to the page type; nothing is pushed here, so a later
                    // Update is needed before the elements reflect the new root.
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Views.ProductDetailView>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                // Both arguments are ignored; loading simply triggers the one-time initial push
                // through Initialize.
                Initialize();
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                // A weak reference is held so that the bindings object does not keep the root
                // element alive just to find converters later.
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            /// <summary>
            /// Attempts to lookup the IValueConverter with the given name in the resources.
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // The root's Resources are fetched on the first lookup and cached, and the weak
                // reference is then dropped; every later lookup reads the cached dictionary
                // instead.
                if (this.localResources == null)
                {
                    global::Microsoft.UI.Xaml.FrameworkElement obj;
                    this.converterLookupRoot.TryGetTarget(out obj);
                    localResources = obj.Resources;
                    converterLookupRoot = null;
                }
                // The element's own resources win over application resources, so a converter
                // defined on the page shadows an application-level one with the same key.
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }

	/// <summary>
	/// The TryGet_ methods form a chain from dataRoot through ViewModel to a leaf. Each link
	/// returns false and a default value as soon as a link is null. For example, if ViewModel is
	/// null, then TryGet_ViewModel fails, TryGet_ViewModel_ActionButtonData fails, and this method
	/// yields val false with a result of false.
	/// </summary>
	private bool TryGet_ViewModel_ActionButtonData_IsOwned(out System.Boolean val)
	{
		bool hasValue;
			Dorbeza.Models.ActionButtonProductData tempData;
			hasValue = TryGet_ViewModel_ActionButtonData(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.IsOwned;
				return true;
			}
			val = false;
			return false;
		}
		/// <summary>
		/// A null ViewModel gives val null with a result of false, while a non-null ViewModel whose
		/// ActionButtonData is null returns true with val null; callers therefore also check the
		/// value for null.
		/// </summary>
		private bool TryGet_ViewModel_ActionButtonData(out Dorbeza.Models.ActionButtonProductData val)
		{
			bool hasValue;
			Dorbeza.ViewModels.ProductDetailViewModel tempData;
			hasValue = TryGet_ViewModel(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.ActionButtonData;
				return true;
			}
			val = default(Dorbeza.Models.ActionButtonProductData) ?? (Dorbeza.Models.ActionButtonProductData)null;
			return false;
		}
		/// <summary>
		/// Reads the ViewModel property off the page root; this is the shared first link for
		/// ActionButtonData, Reviews and Product.
		/// </summary>
		private bool TryGet_ViewModel(out Dorbeza.ViewModels.ProductDetailViewModel val)
		{
			bool hasValue;
			Dorbeza.Views.ProductDetailView tempData;
			hasValue = TryGet_(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.ViewModel;
				return true;
			}
			val = default(Dorbeza.ViewModels.ProductDetailViewModel) ?? (Dorbeza.ViewModels.ProductDetailViewModel)null;
			return false;
		}
		/// <summary>
		/// Always reports success, even when dataRoot is null, so the null check happens one level
		/// up in TryGet_ViewModel.
		/// </summary>
		private bool TryGet_(out Dorbeza.Views.ProductDetailView val)
		{
			val = this.dataRoot;
			return true;
		}
		/// <summary>
		/// When the data is missing, the fallback value is ActionButtonState.NotAvailable rather
		/// than the enum's default, but the false result stops the caller from using it anyway.
		/// </summary>
		private bool TryGet_ViewModel_ActionButtonData_State(out Dorbeza.Models.ActionButtonState val)
		{
			bool hasValue;
			Dorbeza.Models.ActionButtonProductData tempData;
			hasValue = TryGet_ViewModel_ActionButtonData(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.State;
				return true;
			}
			val = Dorbeza.Models.ActionButtonState.NotAvailable;
			return false;
		}
		/// <summary>
		/// A null Reviews collection gives 0 with a result of false. The visibility binding
		/// therefore skips its update instead of treating a missing collection as zero reviews.
		/// </summary>
		private bool TryGet_ViewModel_Reviews_Count(out System.Int32 val)
		{
			bool hasValue;
			System.Collections.ObjectModel.ObservableCollection<Dorbeza.Models.Store.Review> tempData;
			hasValue = TryGet_ViewModel_Reviews(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.Count;
				return true;
			}
			val = 0;
			return false;
		}
		/// <summary>
		/// Same pattern as the other view model links: a null ViewModel yields null with a result
		/// of false.
		/// </summary>
		private bool TryGet_ViewModel_Reviews(out System.Collections.ObjectModel.ObservableCollection<Dorbeza.Models.Store.Review> val)
		{
			bool hasValue;
			Dorbeza.ViewModels.ProductDetailViewModel tempData;
			hasValue = TryGet_ViewModel(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.Reviews;
				return true;
			}
			val = default(System.Collections.ObjectModel.ObservableCollection<Dorbeza.Models.Store.Review>) ?? (System.Collections.ObjectModel.ObservableCollection<Dorbeza.Models.Store.Review>)null;
			return false;
		}
		/// <summary>
		/// A missing title makes this return false, which keeps the formatted review message on
		/// obj48 from being rebuilt with a null argument.
		/// </summary>
		private bool TryGet_ViewModel_Product_Title(out System.String val)
		{
			bool hasValue;
			Dorbeza.Models.Products.Items.Product tempData;
			hasValue = TryGet_ViewModel_Product(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.Title;
				return true;
			}
			val = default(System.String) ?? (System.String)null;
			return false;
		}
		/// <summary>
		/// Shared link for every Product leaf; a null ViewModel makes every Product-based function
		/// binding skip its setter.
		/// </summary>
		private bool TryGet_ViewModel_Product(out Dorbeza.Models.Products.Items.Product val)
		{
			bool hasValue;
			Dorbeza.ViewModels.ProductDetailViewModel tempData;
			hasValue = TryGet_ViewModel(out tempData);
			if (hasValue &&
				tempData != null)
			{
				val = tempData.Product;
				return true;
			}
			val = default(Dorbeza.Models.Products.Items.Product) ?? (Dorbeza.Models.Products.Items.Product)null;
			return false;
		}

                /// <summary>
                /// Both the owned flag and the action state must be readable before
                /// ShouldShowPricingBadges is called. Because of the short-circuit &amp;&amp;,
                /// State is not read when IsOwned fails. If either is missing, obj6 and obj9 keep
                /// whatever badge value they already had.
                /// </summary>
                private void Invoke_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483(int phase)
                {
			bool booleanOperand1outNullcheckoperand2;
			Dorbeza.Models.ActionButtonState actionButtonStateOperand2out;
			bool resultExpr2outConverterparametervaluenullcheck;
			if (TryGet_ViewModel_ActionButtonData_IsOwned(out booleanOperand1outNullcheckoperand2)
		 && TryGet_ViewModel_ActionButtonData_State(out actionButtonStateOperand2out)
		)
			{
				resultExpr2outConverterparametervaluenullcheck = Dorbeza.Converters.ProductCardConverters.ShouldShowPricingBadges(booleanOperand1outNullcheckoperand2, actionButtonStateOperand2out);
				// DATA_CHANGED is part of this mask, so the badges are recomputed whenever the
				// owned flag or the state changes, not only on the initial pass.
				if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
				{
					// One computed result feeds both headers, so the floating and inline headers
					// always agree on showing pricing badges.
					global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_ShowPricingBadges(this.obj6, resultExpr2outConverterparametervaluenullcheck);
					global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_ShowPricingBadges(this.obj9, resultExpr2outConverterparametervaluenullcheck);
				}
			}
                }

                /// <summary>
                /// Each Localize method of this shape resolves one fixed key and writes it to a
                /// single element property. These do not depend on any view model data.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_2002749430(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("What®s New?");
                    // The mask omits DATA_CHANGED, so static labels are written on the initial or
                    // full pass and are not re-evaluated when view model data changes.
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj15, result, null);
                    }
                }

                private void Invoke_Dorbeza_L_M_Localize_2833616318(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Description");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj17, result, null);
                    }
                }

                /// <summary>
                /// The localized text goes to the section title of obj22, not to a TextBlock.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_1831392850(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Reviews");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj22, result, null);
                    }
                }

                /// <summary>
                /// VisibleIfZero receives the review count. When the count can be read, for example
                /// 0 for an empty collection, obj23's visibility is set from that; when Reviews is
                /// null the element is left as it is.
                /// </summary>
                private void Invoke_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(int phase)
                {
			int intOperand1outNullcheckoperand2;
			global::Microsoft.UI.Xaml.Visibility resultExpr2outConverterparametervaluenullcheck;
			if (TryGet_ViewModel_Reviews_Count(out intOperand1outNullcheckoperand2)
		)
			{
				resultExpr2outConverterparametervaluenullcheck = Dorbeza.Converters.VisibilityConverters.VisibleIfZero(intOperand1outNullcheckoperand2);
				// DATA_CHANGED is included, so the visibility follows changes in the review count.
				if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
				{
					global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj23, resultExpr2outConverterparametervaluenullcheck);
				}
			}
                }

                /// <summary>
                /// Sets the title of obj26, the HorizontalSectionDisplay for the
                /// recommendation-style section.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_3012088423(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("You May Also Like");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj26, result, null);
                    }
                }

                /// <summary>
                /// Pairs with the LocalizeUpper call below on the same key and element. The plain
                /// Localize result becomes obj28's automation name, while its visible text comes
                /// from LocalizeUpper.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_2378809892(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Rating");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj28, result, null);
                    }
                }

                /// <summary>
                /// Writes the LocalizeUpper form of the same key to obj28's visible Text; the
                /// automation name set above is kept separate.
                /// </summary>
                private void Invoke_Dorbeza_L_M_LocalizeUpper_2378809892(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.LocalizeUpper
                    var result = global::Dorbeza.L.LocalizeUpper("Rating");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj28, result, null);
                    }
                }

                /// <summary>
                /// Same pairing as the rating label: the automation name of obj29 comes from
                /// Localize.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_1902402919(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Version");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj29, result, null);
                    }
                }

                /// <summary>
                /// Visible text of obj29 from LocalizeUpper on the same key.
                /// </summary>
                private void Invoke_Dorbeza_L_M_LocalizeUpper_1902402919(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.LocalizeUpper
                    var result = global::Dorbeza.L.LocalizeUpper("Version");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj29, result, null);
                    }
                }

                /// <summary>
                /// Same pairing for obj30: Localize supplies the automation name.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_4049040677(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Size");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj30, result, null);
                    }
                }

                /// <summary>
                /// Visible text of obj30 from LocalizeUpper.
                /// </summary>
                private void Invoke_Dorbeza_L_M_LocalizeUpper_4049040677(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.LocalizeUpper
                    var result = global::Dorbeza.L.LocalizeUpper("Size");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj30, result, null);
                    }
                }

                /// <summary>
                /// Same pairing for obj31: Localize supplies the automation name.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_347162302(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Released");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj31, result, null);
                    }
                }

                /// <summary>
                /// Visible text of obj31 from LocalizeUpper.
                /// </summary>
                private void Invoke_Dorbeza_L_M_LocalizeUpper_347162302(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.LocalizeUpper
                    var result = global::Dorbeza.L.LocalizeUpper("Released");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj31, result, null);
                    }
                }

                /// <summary>
                /// This function binding takes a data argument: the product title is passed as the
                /// format value to the two-argument Localize. The setter runs only when the TryGet
                /// chain produces the title, so a null ViewModel, Product or Title leaves obj48
                /// untouched.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize1_2335084386(int phase)
                {
			string userFormat4_2_13;
			if (TryGet_ViewModel_Product_Title(out userFormat4_2_13)
		)
			{
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("%@ hasn®t received any reviews yet.", 
userFormat4_2_13);
                    // DATA_CHANGED is included here, unlike the static labels, so a new title
                    // rebuilds the message text.
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj48, result, null);
                    }
                    }
                }

                /// <summary>
                /// Static label written to obj50 on the initial or full pass only.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_461528288(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("You own this product.");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj50, result, null);
                    }
                }

                /// <summary>
                /// Static label written to obj51 on the initial or full pass only.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_1623116563(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Rate and review:");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj51, result, null);
                    }
                }

                /// <summary>
                /// A single localized string serves as both the accessible name and the tooltip of
                /// obj52, so the two always match.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_4159539730(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Positive review");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj52, result, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj52, result, null);
                    }
                }

                /// <summary>
                /// Same as the positive case, applied to obj53.
                /// </summary>
                private void Invoke_Dorbeza_L_M_Localize_2360611028(int phase)
                {
                    // T:Dorbeza.L
                    // N:Dorbeza
                    // M:Dorbeza.L.Localize
                    var result = global::Dorbeza.L.Localize("Negative review");
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj53, result, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj53, result, null);
                    }
                }


                /// <summary>
                /// Runs every function binding queued in PendingFunctionBindings, passing each the
                /// same phase.
                /// </summary>
                private void CompleteUpdate(int phase)
                {
                    // Invoke any pending function bindings.
                    global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> functTable = this.PendingFunctionBindings;
                    // The table is replaced before the loop, so delegates queued while the loop
                    // runs land in the new dictionary. Without the swap they would modify the
                    // dictionary being enumerated, which throws. Dictionary enumeration order is
                    // not guaranteed, so queued bindings must not depend on each other's order.
                    this.PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                    foreach (InvokeFunctionDelegate invoke in functTable.Values)
                    {
                        invoke(phase);
                    }
                }

                /// <summary>
                /// Entry point for a full refresh from the root. A non-null root descends into
                /// ViewModel; a null root goes through UpdateFallback_ViewModel. In both cases the
                /// function-binding updates and CompleteUpdate still run afterwards.
                /// </summary>
                private void Update_(global::Dorbeza.Views.ProductDetailView obj, int phase)
                {
                    if (obj is not null)
                    {
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            this.Update_ViewModel(obj.ViewModel, phase);
                        }
                    }
                    else
                    {
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            UpdateFallback_ViewModel(phase);
                        }
                    }
                    // These run after the property paths for every phase, whether the root was
                    // null or not. Their Invoke counterparts read the data again through the
                    // TryGet chains instead of using the values passed down above.
                    Update_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483(phase);
                    Update_Dorbeza_L_M_Localize_2002749430(phase);
                    Update_Dorbeza_L_M_Localize_2833616318(phase);
                    Update_Dorbeza_L_M_Localize_1831392850(phase);
                    Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(phase);
                    Update_Dorbeza_L_M_Localize_3012088423(phase);
                    Update_Dorbeza_L_M_Localize_2378809892(phase);
                    Update_Dorbeza_L_M_LocalizeUpper_2378809892(phase);
                    Update_Dorbeza_L_M_Localize_1902402919(phase);
                    Update_Dorbeza_L_M_LocalizeUpper_1902402919(phase);
                    Update_Dorbeza_L_M_Localize_4049040677(phase);
                    Update_Dorbeza_L_M_LocalizeUpper_4049040677(phase);
                    Update_Dorbeza_L_M_Localize_347162302(phase);
                    Update_Dorbeza_L_M_LocalizeUpper_347162302(phase);
                    Update_Dorbeza_L_M_Localize1_2335084386(phase);
                    Update_Dorbeza_L_M_Localize_461528288(phase);
                    Update_Dorbeza_L_M_Localize_1623116563(phase);
                    Update_Dorbeza_L_M_Localize_4159539730(phase);
                    Update_Dorbeza_L_M_Localize_2360611028(phase);
                    // Called last, so any function binding queued during the steps above is
                    // executed in this same update.
                    CompleteUpdate(phase);
                }

                // Update_ViewModel (Dorbeza.ViewModels.ProductDetailViewModel) 
                private void Update_ViewModel(global::Dorbeza.ViewModels.ProductDetailViewModel obj, int phase)
                {
                    // Child listeners move to the new view model before any of its properties are
                    // read, so later changes on the new object, and not the old one, trigger
                    // updates. Null is passed through as well.
                    bindingsTracking.UpdateChildListeners_ViewModel(obj);
                    if (obj is not null)
                    {
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            // Each gate re-tests the phase, so one call with a DATA_CHANGED-only
                            // phase reaches these data properties but skips the command and
                            // collection properties.
                            Update_ViewModel_BorderBrush(obj.BorderBrush, phase);
                            Update_ViewModel_ErrorInfo(obj.ErrorInfo, phase);
                            Update_ViewModel_Product(obj.Product, phase);
                            Update_ViewModel_IsLoading(obj.IsLoading, phase);
                            Update_ViewModel_ActionButtonData(obj.ActionButtonData, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            // Commands and the item collections sit behind masks without
                            // DATA_CHANGED, so on that phase they are not re-pushed; only a full
                            // or bit-0 pass refreshes them.
                            Update_ViewModel_NavigateToPartnerPageCommand(obj.NavigateToPartnerPageCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_BackgroundBrush(obj.BackgroundBrush, phase);
                            Update_ViewModel_PromotedProductsTitle(obj.PromotedProductsTitle, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            // PromotedProducts is itself outside DATA_CHANGED, while
                            // HasPromotedProducts below is inside it, so the flag can refresh on a
                            // data change without the collection being reassigned.
                            Update_ViewModel_PromotedProducts(obj.PromotedProducts, phase);
                            Update_ViewModel_ViewAllPromotedProductsCommand(obj.ViewAllPromotedProductsCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_HasPromotedProducts(obj.HasPromotedProducts, phase);
                            Update_ViewModel_Promotion(obj.Promotion, phase);
                            Update_ViewModel_Reviews(obj.Reviews, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            Update_ViewModel_ViewAllReviewsCommand(obj.ViewAllReviewsCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_HasRecommendedProducts(obj.HasRecommendedProducts, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            Update_ViewModel_RecommendedProducts(obj.RecommendedProducts, phase);
                            Update_ViewModel_ViewAllRecommendedProductsCommand(obj.ViewAllRecommendedProductsCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_ProductSupportLabel(obj.ProductSupportLabel, phase);
                            Update_ViewModel_ProductSupport(obj.ProductSupport, phase);
                            Update_ViewModel_CanUserReview(obj.CanUserReview, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            Update_ViewModel_CreatePositiveReviewCommand(obj.CreatePositiveReviewCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_UserReviewPositiveGlyph(obj.UserReviewPositiveGlyph, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            Update_ViewModel_CreateNegativeReviewCommand(obj.CreateNegativeReviewCommand, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            Update_ViewModel_UserReviewNegativeGlyph(obj.UserReviewNegativeGlyph, phase);
                        }
                        if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                        {
                            Update_ViewModel_RefreshCommand(obj.RefreshCommand, phase);
                        }
                    }
                    else
                    {
                        // With a null view model, only the Product subtree gets a fallback pass;
                        // the other properties keep their last values.
                        if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                        {
                            UpdateFallback_ViewModel_Product(phase);
                        }
                    }
                }

            // Update_ViewModel_BorderBrush (Microsoft.UI.Xaml.Media.Brush) 
            private void Update_ViewModel_BorderBrush(global::Microsoft.UI.Xaml.Media.Brush obj, int phase)
            {
                // A null brush is passed straight to the setter rather than skipped.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Grid_BorderBrush(this.obj2, obj, null);
                }
            }

            // Update_ViewModel_ErrorInfo (Dorbeza.Models.ErrorInfo) 
            private void Update_ViewModel_ErrorInfo(global::Dorbeza.Models.ErrorInfo obj, int phase)
            {
                // Title, Glyph and Message are pushed only when ErrorInfo exists; when it is null
                // they keep their previous values.
                if (obj is not null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ViewModel_ErrorInfo_Title(obj.Title, phase);
                        Update_ViewModel_ErrorInfo_Glyph(obj.Glyph, phase);
                        Update_ViewModel_ErrorInfo_Message(obj.Message, phase);
                    }
                }
                // The visibility of obj4 is set on every qualifying phase, including when
                // ErrorInfo is null. The converter receives the object itself, so its presence or
                // absence decides the result.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // The converter is looked up by key on each call, but LookupConverter caches
                    // the resource dictionary after the first lookup.
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj4, (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("InverseNullVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
            }

            // Update_ViewModel_Product (Dorbeza.Models.Products.Items.Product) 
            private void Update_ViewModel_Product(global::Dorbeza.Models.Products.Items.Product obj, int phase)
            {
                // Product listeners are moved to the new object first, so property changes on the
                // old product stop driving the view.
                bindingsTracking.UpdateChildListeners_ViewModel_Product(obj);
                if (obj is not null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // The title goes first because its handler also refreshes the formatted
                        // review message that depends on it.
                        Update_ViewModel_Product_Title(obj.Title, phase);
                        Update_ViewModel_Product_CoverImageAsset(obj.CoverImageAsset, phase);
                        Update_ViewModel_Product_IconImageAsset(obj.IconImageAsset, phase);
                        Update_ViewModel_Product_IsBeta(obj.IsBeta, phase);
                        Update_ViewModel_Product_License(obj.License, phase);
                        Update_ViewModel_Product_PartnerName(obj.PartnerName, phase);
                        Update_ViewModel_Product_IsLaunchable(obj.IsLaunchable, phase);
                        Update_ViewModel_Product_Id(obj.Id, phase);
                        Update_ViewModel_Product_ShortDescription(obj.ShortDescription, phase);
                        Update_ViewModel_Product_Previews(obj.Previews, phase);
                        Update_ViewModel_Product_HasPreviews(obj.HasPreviews, phase);
                        Update_ViewModel_Product_HasChangelog(obj.HasChangelog, phase);
                        Update_ViewModel_Product_Changelog(obj.Changelog, phase);
                        Update_ViewModel_Product_HasDescription(obj.HasDescription, phase);
                        Update_ViewModel_Product_Description(obj.Description, phase);
                        Update_ViewModel_Product_HasFeatures(obj.HasFeatures, phase);
                        Update_ViewModel_Product_Features(obj.Features, phase);
                        Update_ViewModel_Product_LatestVersionString(obj.LatestVersionString, phase);
                        Update_ViewModel_Product_PackageSizeFormatted(obj.PackageSizeFormatted, phase);
                        Update_ViewModel_Product_ReleaseDate(obj.ReleaseDate, phase);
                        Update_ViewModel_Product_ReleaseDateFormatted(obj.ReleaseDateFormatted, phase);
                        Update_ViewModel_Product_RatingFormatted(obj.RatingFormatted, phase);
                        Update_ViewModel_Product_IsRatingPositive(obj.IsRatingPositive, phase);
                        Update_ViewModel_Product_IsRatingNegative(obj.IsRatingNegative, phase);
                    }
                }
                else
                {
                    // When Product is null, only four fields (version, size, release date and
                    // rating) get fallback updates; the other product-bound elements keep their
                    // last values.
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_Product_LatestVersionString(phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_Product_PackageSizeFormatted(phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_Product_ReleaseDate(phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_Product_RatingFormatted(phase);
                    }
                }
                // The ActionBar on obj24 receives the Product reference on every qualifying phase,
                // null included, outside the null check above.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ActionBar_Product(this.obj24, obj, null);
                }
            }

            // Update_ViewModel_Product_Title (String) 
            private void Update_ViewModel_Product_Title(global::System.String obj, int phase)
            {
                // A non-null title triggers the formatted review-message binding; a null title
                // skips that refresh, though the setters below still run with null.
                if (obj is not null)
                {
                    Update_Dorbeza_L_M_Localize1_2335084386(     phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // The raw title string is pushed to the floating header, both ActionButtons
                    // and the inline header, so all four elements show the same value.
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_Title(this.obj6, obj, null);
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(this.obj7, obj, null);
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Title(this.obj9, obj, null);
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(this.obj66, obj, null);
                }
            }

            // Update_ViewModel_Product_CoverImageAsset (Dorbeza.Models.ImageAsset) 
            private void Update_ViewModel_Product_CoverImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                // The null test and the phase test are joined here, so a null cover asset leaves
                // LargeUrl consumers unchanged instead of clearing them.
                if (obj is not null && (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ViewModel_Product_CoverImageAsset_LargeUrl(obj.LargeUrl, phase);
                }
            }
        }
    }
}

#pragma warning restore 1591
