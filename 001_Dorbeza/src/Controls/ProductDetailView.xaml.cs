using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

public partial class DataTemplates
{
    private partial class DataTemplates_obj59_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private delegate void InvokeFunctionDelegate(int phase);
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
        [DebuggerNonUserCode]
        private class DataTemplates_obj59_BindingsTracking
        {
            private WeakReference<DataTemplates_obj59_Bindings> weakRefToBindingObj;
            private Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
            private Dorbeza.Models.Cosmos.CosmosLicenseHolder cache_ProductInfo_License;
            private Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;
            public DataTemplates_obj59_BindingsTracking(DataTemplates_obj59_Bindings obj)
            {
                weakRefToBindingObj = new WeakReference<DataTemplates_obj59_Bindings>(obj);
            }
            public DataTemplates_obj59_Bindings TryGetBindingObject()
            {
                DataTemplates_obj59_Bindings target = null;
                if (weakRefToBindingObj != null)
                {
                    weakRefToBindingObj.TryGetTarget(out target);
                    if (target == null)
                    {
                        weakRefToBindingObj = null;
                        ReleaseAllListeners();
                    }
                }
                return target;
            }
            public void ReleaseAllListeners()
            {
                UpdateChildListeners_(null);
                UpdateChildListeners_ProductInfo(null);
                UpdateChildListeners_ProductInfo_License(null);
                UpdateChildListeners_ActionButtonData(null);
            }
            public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                DataTemplates_obj59_Bindings obj = TryGetBindingObject();
                if (obj != null)
                {
                    string propertyName = e.PropertyName;
                    Dorbeza.Models.Products.Cards.ProductCard sender2 = sender as Dorbeza.Models.Products.Cards.ProductCard;
                    if (!string.IsNullOrEmpty(propertyName))
                    {
                        switch (propertyName)
                        {
                        case "ProductInfo":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo(sender2.ProductInfo, 1073741824);
                            }
                            break;
                        case "OpenStorePageCommand":
                            if (sender2 != null)
                            {
                                obj.Update_OpenStorePageCommand(sender2.OpenStorePageCommand, 1073741824);
                            }
                            break;
                        case "EnableConnectedAnimation":
                            if (sender2 != null)
                            {
                                obj.Update_EnableConnectedAnimation(sender2.EnableConnectedAnimation, 1073741824);
                            }
                            break;
                        case "ActionButtonData":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData(sender2.ActionButtonData, 1073741824);
                            }
                            break;
                        case "AnalyticsParams":
                            if (sender2 != null)
                            {
                                obj.Update_AnalyticsParams(sender2.AnalyticsParams, 1073741824);
                            }
                            break;
                        }
                    }
                    else if (sender2 != null)
                    {
                        obj.Update_ProductInfo(sender2.ProductInfo, 1073741824);
                        obj.Update_OpenStorePageCommand(sender2.OpenStorePageCommand, 1073741824);
                        obj.Update_EnableConnectedAnimation(sender2.EnableConnectedAnimation, 1073741824);
                        obj.Update_ActionButtonData(sender2.ActionButtonData, 1073741824);
                        obj.Update_AnalyticsParams(sender2.AnalyticsParams, 1073741824);
                    }
                    obj.CompleteUpdate(1073741824);
                }
            }
            public void UpdateChildListeners_(Dorbeza.Models.Products.Cards.ProductCard obj)
            {
                DataTemplates_obj59_Bindings tryGetBindingObject = TryGetBindingObject();
                if (tryGetBindingObject == null)
                {
                    return;
                }
                if (tryGetBindingObject.dataRoot != null)
                {
                    ((global::System.ComponentModel.INotifyPropertyChanged)tryGetBindingObject.dataRoot).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                }
                if (obj != null)
                {
                    tryGetBindingObject.dataRoot = obj;
                    ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                }
            }
            public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                DataTemplates_obj59_Bindings obj = TryGetBindingObject();
                if (obj != null)
                {
                    string propertyName = e.PropertyName;
                    Dorbeza.Models.Products.Stubs.ProductStub sender2 = sender as Dorbeza.Models.Products.Stubs.ProductStub;
                    if (!string.IsNullOrEmpty(propertyName))
                    {
                        switch (propertyName)
                        {
                        case "Title":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_Title(sender2.Title, 1073741824);
                            }
                            break;
                        case "IconImageAsset":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_IconImageAsset(sender2.IconImageAsset, 1073741824);
                            }
                            break;
                        case "IsBeta":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_IsBeta(sender2.IsBeta, 1073741824);
                            }
                            break;
                        case "License":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_License(sender2.License, 1073741824);
                            }
                            break;
                        case "IsLaunchable":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_IsLaunchable(sender2.IsLaunchable, 1073741824);
                            }
                            break;
                        case "Id":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_Id(sender2.Id, 1073741824);
                            }
                            break;
                        }
                    }
                    else if (sender2 != null)
                    {
                        obj.Update_ProductInfo_Title(sender2.Title, 1073741824);
                        obj.Update_ProductInfo_IconImageAsset(sender2.IconImageAsset, 1073741824);
                        obj.Update_ProductInfo_IsBeta(sender2.IsBeta, 1073741824);
                        obj.Update_ProductInfo_License(sender2.License, 1073741824);
                        obj.Update_ProductInfo_IsLaunchable(sender2.IsLaunchable, 1073741824);
                        obj.Update_ProductInfo_Id(sender2.Id, 1073741824);
                    }
                    obj.CompleteUpdate(1073741824);
                }
            }
            public void UpdateChildListeners_ProductInfo(Dorbeza.Models.Products.Stubs.ProductStub obj)
            {
                if (obj != cache_ProductInfo)
                {
                    if (cache_ProductInfo != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ProductInfo);
                        cache_ProductInfo = null;
                    }
                    if (obj != null)
                    {
                        cache_ProductInfo = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ProductInfo);
                    }
                }
            }
            public void PropertyChanged_ProductInfo_License(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                DataTemplates_obj59_Bindings obj = TryGetBindingObject();
                if (obj != null)
                {
                    string propertyName = e.PropertyName;
                    Dorbeza.Models.Cosmos.CosmosLicenseHolder sender2 = sender as Dorbeza.Models.Cosmos.CosmosLicenseHolder;
                    if (!string.IsNullOrEmpty(propertyName))
                    {
                        switch (propertyName)
                        {
                        case "DiscountBadgeEx":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_License_DiscountBadgeEx(sender2.DiscountBadgeEx, 1073741824);
                            }
                            break;
                        case "IsFree":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_License_IsFree(sender2.IsFree, 1073741824);
                            }
                            break;
                        case "HasDiscount":
                            if (sender2 != null)
                            {
                                obj.Update_ProductInfo_License_HasDiscount(sender2.HasDiscount, 1073741824);
                            }
                            break;
                        }
                    }
                    else if (sender2 != null)
                    {
                        obj.Update_ProductInfo_License_DiscountBadgeEx(sender2.DiscountBadgeEx, 1073741824);
                        obj.Update_ProductInfo_License_IsFree(sender2.IsFree, 1073741824);
                        obj.Update_ProductInfo_License_HasDiscount(sender2.HasDiscount, 1073741824);
                    }
                    obj.CompleteUpdate(1073741824);
                }
            }
            public void UpdateChildListeners_ProductInfo_License(Dorbeza.Models.Cosmos.CosmosLicenseHolder obj)
            {
                if (obj != cache_ProductInfo_License)
                {
                    if (cache_ProductInfo_License != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo_License).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ProductInfo_License);
                        cache_ProductInfo_License = null;
                    }
                    if (obj != null)
                    {
                        cache_ProductInfo_License = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ProductInfo_License);
                    }
                }
            }
            public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                DataTemplates_obj59_Bindings obj = TryGetBindingObject();
                if (obj != null)
                {
                    string propertyName = e.PropertyName;
                    Dorbeza.Models.ActionButtonProductData sender2 = sender as Dorbeza.Models.ActionButtonProductData;
                    if (!string.IsNullOrEmpty(propertyName))
                    {
                        switch (propertyName)
                        {
                        case "ShowPricingBadges":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_ShowPricingBadges(sender2.ShowPricingBadges, 1073741824);
                            }
                            break;
                        case "InvokeCommand":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_InvokeCommand(sender2.InvokeCommand, 1073741824);
                            }
                            break;
                        case "PauseCommand":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_PauseCommand(sender2.PauseCommand, 1073741824);
                            }
                            break;
                        case "DownloadProgress":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_DownloadProgress(sender2.DownloadProgress, 1073741824);
                            }
                            break;
                        case "RemoveCommand":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_RemoveCommand(sender2.RemoveCommand, 1073741824);
                            }
                            break;
                        case "ResumeCommand":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_ResumeCommand(sender2.ResumeCommand, 1073741824);
                            }
                            break;
                        case "StopCommand":
                            if (sender2 != null)
                            {
                                obj.Update_ActionButtonData_StopCommand(sender2.StopCommand, 1073741824);
                            }
                            break;
                        }
                    }
                    else if (sender2 != null)
                    {
                        obj.Update_ActionButtonData_ShowPricingBadges(sender2.ShowPricingBadges, 1073741824);
                        obj.Update_ActionButtonData_InvokeCommand(sender2.InvokeCommand, 1073741824);
                        obj.Update_ActionButtonData_PauseCommand(sender2.PauseCommand, 1073741824);
                        obj.Update_ActionButtonData_DownloadProgress(sender2.DownloadProgress, 1073741824);
                        obj.Update_ActionButtonData_RemoveCommand(sender2.RemoveCommand, 1073741824);
                        obj.Update_ActionButtonData_ResumeCommand(sender2.ResumeCommand, 1073741824);
                        obj.Update_ActionButtonData_StopCommand(sender2.StopCommand, 1073741824);
                    }
                    obj.CompleteUpdate(1073741824);
                }
            }
            public void UpdateChildListeners_ActionButtonData(Dorbeza.Models.ActionButtonProductData obj)
            {
                if (obj != cache_ActionButtonData)
                {
                    if (cache_ActionButtonData != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)cache_ActionButtonData).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ActionButtonData);
                        cache_ActionButtonData = null;
                    }
                    if (obj != null)
                    {
                        cache_ActionButtonData = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ActionButtonData);
                    }
                }
            }
        }

        private void Update_ProductInfo_License_DiscountBadgeEx(string obj, int phase)
        {
            if (obj != null)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
            }
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj61, obj, null);
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Badge_Label(obj61, obj, null);
            }
        }

        private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
        {
            bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
            if (obj != null && (phase & -1073741823) != 0)
            {
                Update_ActionButtonData_ShowPricingBadges(obj.@ShowPricingBadges, phase);
                Update_ActionButtonData_InvokeCommand(obj.@InvokeCommand, phase);
                Update_ActionButtonData_PauseCommand(obj.@PauseCommand, phase);
                Update_ActionButtonData_DownloadProgress(obj.@DownloadProgress, phase);
                Update_ActionButtonData_RemoveCommand(obj.@RemoveCommand, phase);
                Update_ActionButtonData_ResumeCommand(obj.@ResumeCommand, phase);
                Update_ActionButtonData_StopCommand(obj.@StopCommand, phase);
            }
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj63, obj, null);
            }
        }

        private void Update_ActionButtonData_ShowPricingBadges(bool obj, int phase)
        {
            Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(phase);
            Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
        }

        private void Update_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776(int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_DiscountBadgeVisibility_2922819776;
            }
        }

        private void Update_ProductInfo_License_IsFree(bool obj, int phase)
        {
            Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
        }

        private void Update_ProductInfo_License_HasDiscount(bool obj, int phase)
        {
            Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(phase);
        }

        private void Update_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331(int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FreeBadgeVisibility_1428062331;
            }
        }

        private void Update_AnalyticsParams(global::System.Collections.Generic.@List<global::ZalraVex.Core.Analytics.EventParam> obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_AnalyticsParams(obj63, obj, null);
            }
        }

        private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj63, obj, null);
            }
        }

        private void Update_ProductInfo_IsLaunchable(bool obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj63, obj);
            }
        }

        private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj63, obj, null);
            }
        }

        private void Update_ActionButtonData_DownloadProgress(double obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj63, obj);
            }
        }

        private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj63, obj, null);
            }
        }

        private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj63, obj, null);
            }
        }

        private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj63, obj, null);
            }
        }

        private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
        {
            if ((phase & -1073741823) != 0)
            {
                Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj63, obj);
            }
        }
    }
}
