#pragma warning disable 1591
namespace Dorbeza.Views.Tabs
{
    public sealed partial class SettingsView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class SettingsView_obj1_Bindings : 
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            SettingsView.ISettingsView_Bindings
        {
            private void Update_Dorbeza_L_M_Localize_2815235629(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2815235629"] = Invoke_Dorbeza_L_M_Localize_2815235629;
                }
            }

            private void Update_Dorbeza_L_M_Localize_466396082(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_466396082"] = Invoke_Dorbeza_L_M_Localize_466396082;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_466396082"] = Invoke_Dorbeza_L_M_Localize_466396082;
                }
            }

            private void Update_Dorbeza_L_M_Localize_891319006(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_891319006"] = Invoke_Dorbeza_L_M_Localize_891319006;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_891319006"] = Invoke_Dorbeza_L_M_Localize_891319006;
                }
            }

            private void Update_Dorbeza_L_M_Localize_1432779328(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1432779328"] = Invoke_Dorbeza_L_M_Localize_1432779328;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1432779328"] = Invoke_Dorbeza_L_M_Localize_1432779328;
                }
            }

            private void Update_ViewModel_CoursesDownloadLocation(global::Dorbeza.ViewModels.Tabs.SettingsViewModel.UpdateableDefaultLocation obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_CoursesDownloadLocation(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ViewModel_CoursesDownloadLocation_Location(obj.Location, phase);
                        Update_ViewModel_CoursesDownloadLocation_Index(obj.Index, phase);
                    }
                }
            }
            private void Update_ViewModel_CoursesDownloadLocation_Location(string obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj36, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_CommandParameter(this.obj36, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(this.obj37, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj38, obj, null);
                }
            }

            private void Update_ViewModel_LaunchPathCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<string> obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj36, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj41, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj46, obj, null);
                }
            }

            private void Update_CoursesLocationSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_CoursesLocationSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_CoursesLocationSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_CoursesLocationSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj38, (string) obj, null);
                }
            }

            private void Update_ViewModel_CoursesDownloadLocation_Index(int obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj38, obj);
                }
            }

            private void Update_Dorbeza_L_M_Localize_1948333211(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1948333211"] = Invoke_Dorbeza_L_M_Localize_1948333211;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1948333211"] = Invoke_Dorbeza_L_M_Localize_1948333211;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1948333211"] = Invoke_Dorbeza_L_M_Localize_1948333211;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2774878937(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2774878937"] = Invoke_Dorbeza_L_M_Localize_2774878937;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2774878937"] = Invoke_Dorbeza_L_M_Localize_2774878937;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2774878937"] = Invoke_Dorbeza_L_M_Localize_2774878937;
                }
            }

            private void Update_ViewModel_ElementDownloadLocation(global::Dorbeza.ViewModels.Tabs.SettingsViewModel.UpdateableDefaultLocation obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_ElementDownloadLocation(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ViewModel_ElementDownloadLocation_Location(obj.Location, phase);
                        Update_ViewModel_ElementDownloadLocation_Index(obj.Index, phase);
                    }
                }
            }
            private void Update_ViewModel_ElementDownloadLocation_Location(string obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj41, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_CommandParameter(this.obj41, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(this.obj42, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj43, obj, null);
                }
            }

            private void Update_ElementLocationSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ElementLocationSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ElementLocationSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_ElementLocationSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj43, (string) obj, null);
                }
            }

            private void Update_ViewModel_ElementDownloadLocation_Index(int obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj43, obj);
                }
            }

            private void Update_ViewModel_InstrumentDownloadLocation(global::Dorbeza.ViewModels.Tabs.SettingsViewModel.UpdateableDefaultLocation obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_InstrumentDownloadLocation(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ViewModel_InstrumentDownloadLocation_Location(obj.Location, phase);
                        Update_ViewModel_InstrumentDownloadLocation_Index(obj.Index, phase);
                    }
                }
            }
            private void Update_ViewModel_InstrumentDownloadLocation_Location(string obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj46, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_CommandParameter(this.obj46, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(this.obj47, obj, null);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj48, obj, null);
                }
            }

            private void Update_InstrumentLocationSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_InstrumentLocationSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_InstrumentLocationSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_InstrumentLocationSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj48, (string) obj, null);
                }
            }

            private void Update_ViewModel_InstrumentDownloadLocation_Index(int obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj48, obj);
                }
            }

            private void Update_Dorbeza_L_M_Localize_3603634258(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3603634258"] = Invoke_Dorbeza_L_M_Localize_3603634258;
                }
            }

            private void Update_Dorbeza_L_M_Localize_1972780223(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1972780223"] = Invoke_Dorbeza_L_M_Localize_1972780223;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1972780223"] = Invoke_Dorbeza_L_M_Localize_1972780223;
                }
            }

            private void Update_Dorbeza_L_M_Localize_1510238261(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1510238261"] = Invoke_Dorbeza_L_M_Localize_1510238261;
                }
            }

            private void Update_Dorbeza_L_M_Localize_3369109486(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3369109486"] = Invoke_Dorbeza_L_M_Localize_3369109486;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3369109486"] = Invoke_Dorbeza_L_M_Localize_3369109486;
                }
            }

            private void Update_Dorbeza_L_M_Localize_3336368898(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3336368898"] = Invoke_Dorbeza_L_M_Localize_3336368898;
                }
            }

            private void Update_ShareWithPartnersSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ShareWithPartnersSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ShareWithPartnersSetting_Description(obj.Description, phase);
                        Update_ShareWithPartnersSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_ShareWithPartnersSetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj54, (string) obj, null);
                }
            }
            private void Update_ShareWithPartnersSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj54, (string) obj, null);
                }
            }

            private void Update_ViewModel_IsSharingProfileWithPartners(bool obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj54, obj);
                }
            }

            private void Update_MarketingSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_MarketingSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_MarketingSetting_Description(obj.Description, phase);
                        Update_MarketingSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_MarketingSetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj55, (string) obj, null);
                }
            }
            private void Update_MarketingSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj55, (string) obj, null);
                }
            }

            private void Update_ViewModel_IsMarketingOptedIn(bool obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj55, obj);
                }
            }

            private void Update_Dorbeza_L_M_Localize_3257159491(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3257159491"] = Invoke_Dorbeza_L_M_Localize_3257159491;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2143291852(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2143291852"] = Invoke_Dorbeza_L_M_Localize_2143291852;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2143291852"] = Invoke_Dorbeza_L_M_Localize_2143291852;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2222700272(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2222700272"] = Invoke_Dorbeza_L_M_Localize_2222700272;
                }
            }

            private void Update_Dorbeza_L_M_Localize_1200055002(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1200055002"] = Invoke_Dorbeza_L_M_Localize_1200055002;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1200055002"] = Invoke_Dorbeza_L_M_Localize_1200055002;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2670132149(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2670132149"] = Invoke_Dorbeza_L_M_Localize_2670132149;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2350695225(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2350695225"] = Invoke_Dorbeza_L_M_Localize_2350695225;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2350695225"] = Invoke_Dorbeza_L_M_Localize_2350695225;
                }
            }

            private void Update_Dorbeza_L_M_Localize_2232429716(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2232429716"] = Invoke_Dorbeza_L_M_Localize_2232429716;
                }
            }

            private void Update_Dorbeza_L_M_Localize_773881782(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_773881782"] = Invoke_Dorbeza_L_M_Localize_773881782;
                }
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_773881782"] = Invoke_Dorbeza_L_M_Localize_773881782;
                }
            }

            private void Update_Dorbeza_L_M_Localize_223748836(int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_223748836"] = Invoke_Dorbeza_L_M_Localize_223748836;
                }
            }

            private void Update_ThemeSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ThemeSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_ThemeSetting_Description(obj.Description, phase);
                        Update_ThemeSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_ThemeSetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj61, (string) obj, null);
                }
            }
            private void Update_ThemeSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj61, (string) obj, null);
                }
            }

            private void Update_ViewModel_SettingsService_AppThemes(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Theming.AppTheme> obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj61, obj, null);
                }
            }

            private void Update_ViewModel_SettingsService_Theme(global::Dorbeza.Models.Theming.AppTheme obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedItem(this.obj61, obj, null);
                }
            }

            private void Update_MinimizeToTraySetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_MinimizeToTraySetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_MinimizeToTraySetting_Description(obj.Description, phase);
                        Update_MinimizeToTraySetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_MinimizeToTraySetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj62, (string) obj, null);
                }
            }
            private void Update_MinimizeToTraySetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj62, (string) obj, null);
                }
            }

            private void Update_ViewModel_SettingsService_MinimizeToTray(bool obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj62, obj);
                }
            }

            private void Update_StartupSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_StartupSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_StartupSetting_Description(obj.Description, phase);
                        Update_StartupSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_StartupSetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj63, (string) obj, null);
                }
            }
            private void Update_StartupSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj63, (string) obj, null);
                }
            }

            private void Update_ViewModel_SettingsService_LaunchOnStartupUserEnabled(bool obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(this.obj63, obj);
                }
            }

            private void Update_ViewModel_SettingsService_LaunchOnStartup(bool obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj63, obj);
                }
            }

            private void Update_LanguageSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_LanguageSetting(obj);
                if(obj != null)
                {
                    if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        Update_LanguageSetting_Description(obj.Description, phase);
                        Update_LanguageSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_LanguageSetting_Description(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(this.obj64, (string) obj, null);
                }
            }
            private void Update_LanguageSetting_Header(object obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj64, (string) obj, null);
                }
            }

            private void Update_Dorbeza_L_LanguageCodes(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.LanguageInfo> obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj64, obj, null);
                }
            }

            private void Update_ViewModel_SettingsService_AppLanguage(string obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedItem(this.obj64, this.LookupConverter("LanguageConverter").Convert(obj, typeof(global::System.Object), null, null), null);
                }
            }

            private void UpdateTwoWay_24_IsOn()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.SettingsService != null)
                            {
                                this.dataRoot.ViewModel.SettingsService.RunInstallersSilently = this.obj24.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_29_IsOn()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.SettingsService != null)
                            {
                                this.dataRoot.ViewModel.SettingsService.AutomaticallyUpdateOnMeteredConnections = this.obj29.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_30_IsOn()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.SettingsService != null)
                            {
                                this.dataRoot.ViewModel.SettingsService.AutomaticallyKeepPluginsUpToDate = this.obj30.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_31_IsOn()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.SettingsService != null)
                            {
                                this.dataRoot.ViewModel.SettingsService.AutomaticallyKeepValvaRenUpToDate = this.obj31.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_38_SelectedIndex()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.CoursesDownloadLocation != null)
                            {
                                this.dataRoot.ViewModel.CoursesDownloadLocation.Index = this.obj38.SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_43_SelectedIndex()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.ElementDownloadLocation != null)
                            {
                                this.dataRoot.ViewModel.ElementDownloadLocation.Index = this.obj43.SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_48_SelectedIndex()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            if (this.dataRoot.ViewModel.InstrumentDownloadLocation != null)
                            {
                                this.dataRoot.ViewModel.InstrumentDownloadLocation.Index = this.obj48.SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_54_IsOn()
            {
                if(this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.ViewModel != null)
                        {
                            this.dataRoot.ViewModel.IsSharingProfileWithPartners = this.obj54.IsOn;
                        }
                    }
                }
            }
        }
    }
}
