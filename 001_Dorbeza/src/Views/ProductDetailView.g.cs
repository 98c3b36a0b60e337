#pragma warning disable 1591

namespace Dorbeza.Views
{
    public sealed partial class ProductDetailView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class ProductDetailView_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IProductDetailView_Bindings
        {
            private void Update_ViewModel_Product_CoverImageAsset_LargeUrl(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_CoverImage(element6, obj, null);
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_CoverImage(element9, obj, null);
                }
            }

            private void Update_ViewModel_Product_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_IconImageAsset_StandardUrl(obj.StandardUrl, phase);
                        this.Update_ViewModel_Product_IconImageAsset_MediumUrl(obj.MediumUrl, phase);
                    }
                }
            }

            private void Update_ViewModel_Product_IconImageAsset_StandardUrl(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IconImage(element6, obj, null);
                }
            }

            private void Update_ViewModel_Product_IsBeta(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IsBeta(element6, obj);
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IsBeta(element9, obj);
                }
            }

            private void Update_ViewModel_IsLoading(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }

                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IsLoading(element6, obj);
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(element7, (bool)LookupConverter("InverseBoolConverter").Convert(obj, typeof(bool), null, null));
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IsLoading(element9, obj);
                    Microsoft.UI.Xaml.Controls.Image element11 = this.obj11;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element11, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Microsoft.UI.Xaml.Controls.Border element32 = this.obj32;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element32, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Microsoft.UI.Xaml.Controls.Border element33 = this.obj33;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element33, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Microsoft.UI.Xaml.Controls.TextBlock element34 = this.obj34;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element34, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Microsoft.UI.Xaml.Controls.TextBlock element35 = this.obj35;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element35, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Microsoft.UI.Xaml.UIElement element36 = this.obj36;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element36, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseBoolVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(element66, (bool)LookupConverter("InverseBoolConverter").Convert(obj, typeof(bool), null, null));
                }
            }

            private void Update_ViewModel_Product_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Product_License(obj);
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_License(element6, obj, null);
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(element7, obj, null);
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_License(element9, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_ActionButtonData(obj);
                if (obj != null)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_ActionButtonData_IsOwned(obj.IsOwned, phase);
                        this.Update_ViewModel_ActionButtonData_State(obj.State, phase);
                        this.Update_ViewModel_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        this.Update_ViewModel_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        this.Update_ViewModel_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        this.Update_ViewModel_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        this.Update_ViewModel_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        this.Update_ViewModel_ActionButtonData_StopCommand(obj.StopCommand, phase);
                        this.Update_ViewModel_ActionButtonData_IsPaid(obj.IsPaid, phase);
                    }
                }

                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_IsOwned(bool obj, int phase)
            {
                this.Update_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483(phase);
            }

            private void Update_ViewModel_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {
                this.Update_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483(phase);
            }

            private void Update_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483(int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483;
                }

                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_ShouldShowPricingBadges_3755484483;
                }
            }

            private void Update_ViewModel_Product_PartnerName(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_Subtitle(element6, obj, null);
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Subtitle(element9, obj, null);
                }
            }

            private void Update_ViewModel_NavigateToPartnerPageCommand(CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.FloatingProductHeader element6 = this.obj6;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_ViewPartnerCommand(element6, obj, null);
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_ViewPartnerCommand(element9, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_InvokeCommand(System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(element66, obj, null);
                }
            }

            private void Update_ViewModel_Product_IsLaunchable(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(element7, obj);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(element66, obj);
                }
            }

            private void Update_ViewModel_ActionButtonData_PauseCommand(System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_DownloadProgress(double obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(element7, obj);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(element66, obj);
                }
            }

            private void Update_ViewModel_ActionButtonData_RemoveCommand(System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_ResumeCommand(System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_StopCommand(System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(element7, obj, null);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(element66, obj, null);
                }
            }

            private void Update_ViewModel_ActionButtonData_IsPaid(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(element7, (bool)LookupConverter("InverseBoolConverter").Convert(obj, typeof(bool), null, null));
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(element66, (bool)LookupConverter("InverseBoolConverter").Convert(obj, typeof(bool), null, null));
                }
            }

            private void Update_ViewModel_Product_Id(Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.ActionButton element7 = this.obj7;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(element7, obj);
                    Dorbeza.Controls.ActionButton element66 = this.obj66;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(element66, obj);
                }
            }

            private void Update_ViewModel_BackgroundBrush(Microsoft.UI.Xaml.Media.Brush obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.Grid element8 = this.obj8;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(element8, obj, null);
                }
            }

            private void Update_ViewModel_Product_ShortDescription(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Description(element9, obj, null);
                }
            }

            private void Update_ViewModel_Product_IconImageAsset_MediumUrl(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.ProductHeader element9 = this.obj9;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IconImage(element9, obj, null);
                }
            }

            private void Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.UIElement element10 = this.obj10;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element10, obj);
                    Microsoft.UI.Xaml.Controls.Border element37 = this.obj37;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element37, obj);
                    Microsoft.UI.Xaml.Controls.Border element38 = this.obj38;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element38, obj);
                    Microsoft.UI.Xaml.Controls.Border element39 = this.obj39;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element39, obj);
                    Microsoft.UI.Xaml.Controls.Border element40 = this.obj40;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element40, obj);
                    Microsoft.UI.Xaml.Controls.Border element41 = this.obj41;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element41, obj);
                }
            }

            private void Update_ViewModel_PromotedProductsTitle(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element12 = this.obj12;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(element12, obj, null);
                }
            }

            private void Update_ViewModel_PromotedProducts(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element12 = this.obj12;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(element12, obj, null);
                }
            }

            private void Update_ViewModel_ViewAllPromotedProductsCommand(CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element12 = this.obj12;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(element12, obj, null);
                }
            }

            private void Update_ViewModel_HasPromotedProducts(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_HasPromotedProducts_Cast_HasPromotedProducts_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_HasPromotedProducts_Cast_HasPromotedProducts_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element12 = this.obj12;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element12, obj);
                }
            }

            private void Update_ViewModel_Promotion(global::Dorbeza.Models.Store.ProductPromotion obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Promotion(obj);
                if (obj != null)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Promotion_ButtonText(obj.ButtonText, phase);
                        this.Update_ViewModel_Promotion_ClickCommand(obj.ClickCommand, phase);
                        this.Update_ViewModel_Promotion_Title(obj.Title, phase);
                        this.Update_ViewModel_Promotion_Description(obj.Description, phase);
                    }
                }

                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.UIElement element13 = this.obj13;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element13, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("InverseNullVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
            }

            private void Update_ViewModel_Product_Previews(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Preview> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Product_Previews(obj);
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element14 = this.obj14;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(element14, obj, null);
                }
            }

            private void Update_ViewModel_Product_HasPreviews(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_Product_HasPreviews_Cast_HasPreviews_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_Product_HasPreviews_Cast_HasPreviews_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element14 = this.obj14;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element14, obj);
                }
            }

            private void Update_Dorbeza_L_M_Localize_2002749430(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_2002749430"] = Invoke_Dorbeza_L_M_Localize_2002749430;
                }
            }

            private void Update_ViewModel_Product_HasChangelog(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_Product_HasChangelog_Cast_HasChangelog_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_Product_HasChangelog_Cast_HasChangelog_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.StackPanel element15 = this.obj15;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element15, obj);
                    Dorbeza.Controls.Store.Changelog element16 = this.obj16;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element16, obj);
                }
            }

            private void Update_ViewModel_Product_Changelog(global::Dorbeza.Models.Store.Changelog obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Product_Changelog(obj);
                if (obj != null)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_Changelog_Text(obj.Text, phase);
                        this.Update_ViewModel_Product_Changelog_Version(obj.Version, phase);
                    }
                }
            }

            private void Update_ViewModel_Product_Changelog_Text(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.Changelog element16 = this.obj16;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Changelog_Text(element16, obj, null);
                }
            }

            private void Update_ViewModel_Product_Changelog_Version(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.Store.Changelog element16 = this.obj16;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_Changelog_Version(element16, obj, null);
                }
            }

            private void Update_Dorbeza_L_M_Localize_2833616318(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_2833616318"] = Invoke_Dorbeza_L_M_Localize_2833616318;
                }
            }

            private void Update_ViewModel_Product_HasDescription(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_Product_HasDescription_Cast_HasDescription_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_Product_HasDescription_Cast_HasDescription_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.StackPanel element17 = this.obj17;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element17, obj);
                    Microsoft.UI.Xaml.Controls.TextBlock element18 = this.obj18;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element18, obj);
                }
            }

            private void Update_ViewModel_Product_Description(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.TextBlock element18 = this.obj18;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(element18, obj, null);
                }
            }

            private void Update_ViewModel_Product_HasFeatures(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_Product_HasFeatures_Cast_HasFeatures_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_Product_HasFeatures_Cast_HasFeatures_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.StackPanel element19 = this.obj19;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element19, obj);
                    Microsoft.UI.Xaml.Controls.ItemsRepeater element20 = this.obj20;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element20, obj);
                    Microsoft.UI.Xaml.UIElement element21 = this.obj21;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element21, obj);
                }
            }

            private void Update_ViewModel_Product_Features(global::System.Collections.Generic.List<string> obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.ItemsRepeater element20 = this.obj20;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsRepeater_ItemsSource(element20, obj, null);
                }
            }

            private void Update_Dorbeza_L_M_Localize_1831392850(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_1831392850"] = Invoke_Dorbeza_L_M_Localize_1831392850;
                }
            }

            private void Update_ViewModel_Reviews(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Review> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Reviews(obj);
                if (obj != null)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Reviews_Count(((global::System.Collections.ObjectModel.Collection<global::Dorbeza.Models.Store.Review>)obj).Count, phase);
                    }
                }

                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element22 = this.obj22;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(element22, obj, null);
                }
            }

            private void Update_ViewModel_ViewAllReviewsCommand(CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element22 = this.obj22;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(element22, obj, null);
                }
            }

            private void Update_ViewModel_Reviews_Count(int obj, int phase)
            {
                this.Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(phase);
            }

            private void Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468"] = Invoke_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468;
                }
            }

            private void Update_ViewModel_HasRecommendedProducts(bool obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                   this.Update_ViewModel_HasRecommendedProducts_Cast_HasRecommendedProducts_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }

            private void Update_ViewModel_HasRecommendedProducts_Cast_HasRecommendedProducts_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.TextBlock element25 = this.obj25;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element25, obj);
                    Dorbeza.Controls.HorizontalSectionDisplay element26 = this.obj26;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(element26, obj);
                }
            }

            private void Update_Dorbeza_L_M_Localize_3012088423(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_3012088423"] = Invoke_Dorbeza_L_M_Localize_3012088423;
                }
            }

            private void Update_ViewModel_RecommendedProducts(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element26 = this.obj26;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(element26, obj, null);
                }
            }

            private void Update_ViewModel_ViewAllRecommendedProductsCommand(CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    Dorbeza.Controls.HorizontalSectionDisplay element26 = this.obj26;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand(element26, obj, null);
                }
            }

            private void Update_ViewModel_ProductSupportLabel(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.TextBlock element27 = this.obj27;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(element27, obj, null);
                    Microsoft.UI.Xaml.Controls.TextBlock element271 = this.obj27;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(element271, (string)LookupConverter("StringToUpperConverter").Convert(obj, typeof(string), null, null), null);
                }
            }

            private void Update_Dorbeza_L_M_Localize_2378809892(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_2378809892"] = Invoke_Dorbeza_L_M_Localize_2378809892;
                }
            }

            private void Update_Dorbeza_L_M_LocalizeUpper_2378809892(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_2378809892"] = Invoke_Dorbeza_L_M_LocalizeUpper_2378809892;
                }
            }

            private void Update_ViewModel_Product_LatestVersionString(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.TextBlock element29 = this.obj29;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_HelpText(element29, obj, null);
                    Microsoft.UI.Xaml.Controls.TextBlock element34 = this.obj34;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(element34, obj, null);
                }
            }

            private void Update_Dorbeza_L_M_Localize_1902402919(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_Localize_1902402919"] = Invoke_Dorbeza_L_M_Localize_1902402919;
                }
            }

            private void Update_Dorbeza_L_M_LocalizeUpper_1902402919(int phase)
            {
                if ((phase & (1 | (1 << 31))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_1902402919"] = Invoke_Dorbeza_L_M_LocalizeUpper_1902402919;
                }
            }

            private void Update_ViewModel_Product_PackageSizeFormatted(string obj, int phase)
            {
                if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                {
                    Microsoft.UI.Xaml.Controls.TextBlock element30 = this.obj30;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_HelpText(element30, obj, null);
                    Microsoft.UI.Xaml.Controls.TextBlock element35 = this.obj35;
                    global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(element35, obj, null);
                }
            }
        }
    }
}

#pragma warning restore 1591
