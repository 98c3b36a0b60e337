/*
 * Pushes values from a SettingsView page, its SettingsViewModel and that model's SettingsService
 * into the page's controls, one setter call per target property. Update_ is the entry point: it
 * reads named elements and ViewModel off the page, follows property chains such as
 * ViewModel.SettingsService.Theme, and hands each leaf value to a setter on
 * SettingsView.XamlBindingSetters aimed at one of the objN fields. Value pushes are gated by one
 * integer phase, tested against one of two masks, so a single call can refresh only part of the
 * targets. Localized texts are not set directly; their delegates are queued in
 * PendingFunctionBindings before CompleteUpdate ends the pass. Each object along a chain is passed
 * to bindingsTracking before its null check, so the tracker sees the current instance on every
 * pass.
 */
using System.CodeDom.Compiler;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Dorbeza;
using Dorbeza.ViewModels.Tabs;
using Dorbeza.Views.Tabs;

namespace Dorbeza.Views.Tabs {
    public sealed partial class SettingsView : global::Microsoft.UI.Xaml.Controls.Page {
        private partial class SettingsView_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector,  ISettingsView_Bindings {
            
            /// <summary>
            /// Visits the page's own members first, then the Localize registrations, then the
            /// static LanguageCodes, and calls CompleteUpdate last. A null page skips every element
            /// and view-model push in the first block but the rest of the method still runs.
            /// </summary>
            private void Update_(SettingsView obj, int phase) {
                if(obj is not null) {
                    // -2147483647 is 0x80000001, so this test passes when bit 0 or bit 31 of phase
                    // is set. Example: phase 1 passes, while phase 0x40000000 fails here and
                    // passes only the -1073741823 test below. The heading updates use this
                    // narrower mask.
                    if((phase & -2147483647) != 0) {
                        Update_GeneralHeading(obj.GeneralHeading, phase);
                        Update_PreferencesHeading(obj.PreferencesHeading, phase);
                    }
                    
                    // -1073741823 is 0xC0000001, which adds bit 30 to the mask above. Example:
                    // phase 0x40000000 gives a nonzero AND here, so ViewModel is refreshed while
                    // the headings around it are skipped.
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel(obj.ViewModel, phase);
                    }
                    
                    // The same narrower test as above, so these headings update on exactly the
                    // phases that GeneralHeading and PreferencesHeading do; the split around the
                    // ViewModel step changes only the order, not which targets run.
                    if((phase & -2147483647) != 0) {
                        Update_InstallationHeading(obj.InstallationHeading, phase);
                        Update_UpdatesHeading(obj.UpdatesHeading, phase);
                        Update_TechnicalHeading(obj.TechnicalHeading, phase);
                        Update_AboutHeading(obj.AboutHeading, phase);
                    }
                    
                    // The buttons and settings cards read their own Header or Description off the
                    // element, and all of them sit behind the wider mask together with ViewModel.
                    if((phase & -1073741823) != 0) {
                        Update_ViewApplicationLogsButton(obj.ViewApplicationLogsButton, phase);
                        Update_ClearCacheButton(obj.ClearCacheButton, phase);
                        Update_DeviceActivationsButton(obj.DeviceActivationsButton, phase);
                        Update_RunInstallersSilentlySetting(obj.RunInstallersSilentlySetting, phase);
                        Update_UpdateMeteredSetting(obj.UpdateMeteredSetting, phase);
                        Update_UpdatePluginsSetting(obj.UpdatePluginsSetting, phase);
                        Update_UpdateValvaRenSetting(obj.UpdateValvaRenSetting, phase);
                        Update_CoursesLocationSetting(obj.CoursesLocationSetting, phase);
                        Update_ElementLocationSetting(obj.ElementLocationSetting, phase);
                        Update_InstrumentLocationSetting(obj.InstrumentLocationSetting, phase);
                        Update_ShareWithPartnersSetting(obj.ShareWithPartnersSetting, phase);
                        Update_MarketingSetting(obj.MarketingSetting, phase);
                        Update_ThemeSetting(obj.ThemeSetting, phase);
                        Update_MinimizeToTraySetting(obj.MinimizeToTraySetting, phase);
                        Update_StartupSetting(obj.StartupSetting, phase);
                        Update_LanguageSetting(obj.LanguageSetting, phase);
                    }
                }
                // Each of these takes only phase and reads nothing from obj, so they register
                // their delegates even when the page reference is null.
                Update_Dorbeza_L_M_Localize_3588955337(phase);
                Update_Dorbeza_L_M_Localize_3088171728(phase);
                Update_Dorbeza_L_M_Localize_1902402919(phase);
                Update_Dorbeza_L_M_Localize_3055935998(phase);
                Update_Dorbeza_L_M_Localize_4123193128(phase);
                Update_Dorbeza_L_M_Localize_1013677691(phase);
                Update_Dorbeza_L_M_Localize_1980749205(phase);
                Update_Dorbeza_L_M_Localize_4129299080(phase);
                Update_Dorbeza_L_M_Localize_1731655396(phase);
                Update_Dorbeza_L_M_Localize_3170625940(phase);
                Update_Dorbeza_L_M_Localize_3428895113(phase);
                Update_Dorbeza_L_M_Localize_2103523439(phase);
                Update_Dorbeza_L_M_Localize_3905732978(phase);
                Update_Dorbeza_L_M_Localize_556466(phase);
                Update_Dorbeza_L_M_Localize_2368360084(phase);
                Update_Dorbeza_L_M_Localize_103518766(phase);
                Update_Dorbeza_L_M_Localize_1545324035(phase);
                Update_Dorbeza_L_M_Localize_952835944(phase);
                Update_Dorbeza_L_M_Localize_3724680186(phase);
                Update_Dorbeza_L_M_Localize_4040685089(phase);
                Update_Dorbeza_L_M_Localize_2815235629(phase);
                Update_Dorbeza_L_M_Localize_466396082(phase);
                Update_Dorbeza_L_M_Localize_891319006(phase);
                Update_Dorbeza_L_M_Localize_1432779328(phase);
                Update_Dorbeza_L_M_Localize_1948333211(phase);
                Update_Dorbeza_L_M_Localize_2774878937(phase);
                Update_Dorbeza_L_M_Localize_3603634258(phase);
                Update_Dorbeza_L_M_Localize_1972780223(phase);
                Update_Dorbeza_L_M_Localize_1510238261(phase);
                Update_Dorbeza_L_M_Localize_3369109486(phase);
                Update_Dorbeza_L_M_Localize_3336368898(phase);
                Update_Dorbeza_L_M_Localize_3257159491(phase);
                Update_Dorbeza_L_M_Localize_2143291852(phase);
                Update_Dorbeza_L_M_Localize_2222700272(phase);
                Update_Dorbeza_L_M_Localize_1200055002(phase);
                Update_Dorbeza_L_M_Localize_2670132149(phase);
                Update_Dorbeza_L_M_Localize_2350695225(phase);
                Update_Dorbeza_L_M_Localize_2232429716(phase);
                Update_Dorbeza_L_M_Localize_773881782(phase);
                Update_Dorbeza_L_M_Localize_223748836(phase);
                // This reads a static member of Dorbeza.L, so it does not depend on the page or its
                // view model being non-null.
                Update_Dorbeza_L_LanguageCodes(global::Dorbeza.L.LanguageCodes, phase);

                // Runs after every direct push and after every Localize delegate for this pass has
                // been stored in PendingFunctionBindings, so it is reached with the complete set
                // of entries queued by this call.
                CompleteUpdate(phase);
            }
            /// <summary>
            /// Stores the Invoke delegate under its own key instead of calling it. Indexer
            /// assignment replaces any entry already under that key, so repeated passes leave one
            /// pending entry per key rather than adding more.
            /// </summary>
            private void Update_Dorbeza_L_M_Localize_3088171728(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3088171728"] = Invoke_Dorbeza_L_M_Localize_3088171728;
                }
            }
            private void Update_Dorbeza_L_M_Localize_1902402919(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1902402919"] = Invoke_Dorbeza_L_M_Localize_1902402919;
                }
            }
            /// <summary>
            /// Sets AutomationProperties.LabeledBy on obj3 to the GeneralHeading TextBlock element
            /// itself rather than to a copy of its text, so the label follows the heading element.
            /// </summary>
            private void Update_GeneralHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj3, obj, null);
                }
            }
            /// <summary>
            /// obj4 is labelled by PreferencesHeading here and also has its Visibility driven by
            /// ShowAccountPreferences below, so the labelled element is hidden together with obj18.
            /// </summary>
            private void Update_PreferencesHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj4, obj, null);
                }
            }
            /// <summary>
            /// Walks the view model's members in groups, each behind one of the two masks.
            /// ShowAccountPreferences, DeviceActivationsDescription, SettingsService and the
            /// download locations and opt-in flags use the wider test; AppVersion, AppArchitecture
            /// and the commands use the narrower one.
            /// </summary>
            private void Update_ViewModel(SettingsViewModel obj, int phase) {
                // Called before the null check and outside any phase test, so the tracker receives
                // the current ViewModel on every pass, including when it is null.
                bindingsTracking.UpdateChildListeners_ViewModel(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel_ShowAccountPreferences(obj.ShowAccountPreferences, phase);
                    }
                    
                    if((phase & -2147483647) != 0) {
                        Update_ViewModel_AppVersion(obj.AppVersion, phase);
                        Update_ViewModel_AppArchitecture(obj.AppArchitecture, phase);
                        Update_ViewModel_OpenAcknowledgmentsCommand(obj.OpenAcknowledgmentsCommand, phase);
                        Update_ViewModel_OpenSupportCommand(obj.OpenSupportCommand, phase);
                        Update_ViewModel_OpenPrivacyPolicyCommand(obj.OpenPrivacyPolicyCommand, phase);
                    }
                    
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel_DeviceActivationsDescription(obj.DeviceActivationsDescription, phase);
                    }
                    
                    if((phase & -2147483647) != 0) {
                        Update_ViewModel_GatherLogsCommand(obj.GatherLogsCommand, phase);
                        Update_ViewModel_ClearApplicationCache(obj.ClearApplicationCache, phase);
                        Update_ViewModel_ManageDeviceActivationsCommand(obj.ManageDeviceActivationsCommand, phase);
                    }
                    
                    if((phase & -1073741823) != 0) {
                        // SettingsService is itself a chain step: its toggles, theme, startup and
                        // language values are pushed from Update_ViewModel_SettingsService, not
                        // here.
                        Update_ViewModel_SettingsService(obj.SettingsService, phase);
                        Update_ViewModel_CoursesDownloadLocation(obj.CoursesDownloadLocation, phase);
                    }
                    
                    // LaunchPathCommand sits alone behind the narrower mask between the two
                    // location groups; a bit-30-only phase refreshes the locations but leaves this
                    // command as it was.
                    if((phase & -2147483647) != 0) {
                        Update_ViewModel_LaunchPathCommand(obj.LaunchPathCommand, phase);
                    }
                    
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel_ElementDownloadLocation(obj.ElementDownloadLocation, phase);
                        Update_ViewModel_InstrumentDownloadLocation(obj.InstrumentDownloadLocation, phase);
                        Update_ViewModel_IsSharingProfileWithPartners(obj.IsSharingProfileWithPartners, phase);
                        Update_ViewModel_IsMarketingOptedIn(obj.IsMarketingOptedIn, phase);
                    }
                }
            }
            /// <summary>
            /// Converts the bool inline instead of through a converter: true gives Visible and
            /// false gives Collapsed, so no other Visibility value can reach the targets by this
            /// path.
            /// </summary>
            private void Update_ViewModel_ShowAccountPreferences(bool obj, int phase) {
                if((phase & -1073741823) != 0) {
                    Update_ViewModel_ShowAccountPreferences_Cast_ShowAccountPreferences_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_ShowAccountPreferences_Cast_ShowAccountPreferences_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase) {
                if((phase & -1073741823) != 0) {
                    // obj4 and obj18 always receive the same Visibility value in one call, so they
                    // appear and disappear together.
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj4, obj);
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj18, obj);
                }
            }
            private void Update_InstallationHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj5, obj, null);
                }
            }
            private void Update_UpdatesHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj6, obj, null);
                }
            }
            private void Update_TechnicalHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj7, obj, null);
                }
            }
            private void Update_AboutHeading(global::Microsoft.UI.Xaml.Controls.TextBlock obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_LabeledBy(obj8, obj, null);
                }
            }
            /// <summary>
            /// AppVersion and AppArchitecture fill two separate Runs, obj11 and obj12, rather than
            /// one combined string.
            /// </summary>
            private void Update_ViewModel_AppVersion(string obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(obj11, obj, null);
                }
            }
            private void Update_ViewModel_AppArchitecture(string obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(obj12, obj, null);
                }
            }
            /// <summary>
            /// The acknowledgments command is typed as IRelayCommand while support and privacy use
            /// AsyncRelayCommand; each goes to the Command property of its own target, obj13, obj14
            /// and obj15.
            /// </summary>
            private void Update_ViewModel_OpenAcknowledgmentsCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj13, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_3055935998(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3055935998"] = Invoke_Dorbeza_L_M_Localize_3055935998;
                }
            }
            private void Update_ViewModel_OpenSupportCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj14, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_4123193128(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_4123193128"] = Invoke_Dorbeza_L_M_Localize_4123193128;
                }
            }
            private void Update_ViewModel_OpenPrivacyPolicyCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj15, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_1013677691(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1013677691"] = Invoke_Dorbeza_L_M_Localize_1013677691;
                }
            }
            private void Update_Dorbeza_L_M_Localize_1980749205(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1980749205"] = Invoke_Dorbeza_L_M_Localize_1980749205;
                }
            }
            private void Update_Dorbeza_L_M_Localize_4129299080(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_4129299080"] = Invoke_Dorbeza_L_M_Localize_4129299080;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_4129299080"] = Invoke_Dorbeza_L_M_Localize_4129299080;
                }
            }
            private void Update_Dorbeza_L_M_Localize_1731655396(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1731655396"] = Invoke_Dorbeza_L_M_Localize_1731655396;
                }
            }
            private void Update_Dorbeza_L_M_Localize_3170625940(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3170625940"] = Invoke_Dorbeza_L_M_Localize_3170625940;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3170625940"] = Invoke_Dorbeza_L_M_Localize_3170625940;
                }
            }
            /// <summary>
            /// Sets Description on SettingsCard obj18, the same element whose Visibility follows
            /// ShowAccountPreferences, behind the wider mask.
            /// </summary>
            private void Update_ViewModel_DeviceActivationsDescription(string obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj18, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_3428895113(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3428895113"] = Invoke_Dorbeza_L_M_Localize_3428895113;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3428895113"] = Invoke_Dorbeza_L_M_Localize_3428895113;
                }
            }
            private void Update_Dorbeza_L_M_Localize_2103523439(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2103523439"] = Invoke_Dorbeza_L_M_Localize_2103523439;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2103523439"] = Invoke_Dorbeza_L_M_Localize_2103523439;
                }
            }
            private void Update_Dorbeza_L_M_Localize_3588955337(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3588955337"] = Invoke_Dorbeza_L_M_Localize_3588955337;
                }
            }
            /// <summary>
            /// The card, not the view model, is the source here: its Header is read back off the
            /// element and copied into an automation property.
            /// </summary>
            private void Update_ViewApplicationLogsButton(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                // The card goes to bindingsTracking before its null check, so the tracker is
                // updated even when ViewApplicationLogsButton is null.
                bindingsTracking.UpdateChildListeners_ViewApplicationLogsButton(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_ViewApplicationLogsButton_Header(obj.Header, phase);
                    }
                }
            }
            /// <summary>
            /// Only the header is read for this card, so obj21 gets a Name but no FullDescription,
            /// unlike the cache and activation cards.
            /// </summary>
            private void Update_ViewApplicationLogsButton_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    // Header is typed object; the (string) cast passes null through but throws
                    // InvalidCastException if the header holds any non-string content, such as a
                    // UIElement.
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj21, (string)obj, null);
                }
            }
            /// <summary>
            /// obj21 thus receives both GatherLogsCommand and its accessible Name from the
            /// ViewApplicationLogsButton header, each behind a different mask.
            /// </summary>
            private void Update_ViewModel_GatherLogsCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj21, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_3905732978(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3905732978"] = Invoke_Dorbeza_L_M_Localize_3905732978;
                }
            }
            /// <summary>
            /// Description feeds AutomationProperties.FullDescription and Header feeds
            /// AutomationProperties.Name on obj22, the target that also receives
            /// ClearApplicationCache as its Command.
            /// </summary>
            private void Update_ClearCacheButton(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_ClearCacheButton(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_ClearCacheButton_Description(obj.Description, phase);
                        Update_ClearCacheButton_Header(obj.Header, phase);
                    }
                }
            }
            /// <summary>
            /// The same (string) cast rule applies: a null Description yields a null
            /// FullDescription, and non-string content throws.
            /// </summary>
            private void Update_ClearCacheButton_Description(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(obj22, (string)obj, null);
                }
            }
            private void Update_ClearCacheButton_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj22, (string)obj, null);
                }
            }
            private void Update_ViewModel_ClearApplicationCache(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj22, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_556466(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_556466"] = Invoke_Dorbeza_L_M_Localize_556466;
                }
            }
            /// <summary>
            /// Same pattern as ClearCacheButton, aimed at obj23, which also receives
            /// ManageDeviceActivationsCommand as its Command.
            /// </summary>
            private void Update_DeviceActivationsButton(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_DeviceActivationsButton(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_DeviceActivationsButton_Description(obj.Description, phase);
                        Update_DeviceActivationsButton_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_DeviceActivationsButton_Description(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(obj23, (string)obj, null);
                }
            }
            private void Update_DeviceActivationsButton_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj23, (string)obj, null);
                }
            }
            private void Update_ViewModel_ManageDeviceActivationsCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand obj, int phase) {
                if((phase & -2147483647) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj23, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_2368360084(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_2368360084"] = Invoke_Dorbeza_L_M_Localize_2368360084;
                }
            }
            /// <summary>
            /// RunInstallersSilentlySetting feeds Name and FullDescription of obj24, and obj24 also
            /// receives ToggleSwitch.IsOn from SettingsService.RunInstallersSilently, so one target
            /// combines card text and a service value.
            /// </summary>
            private void Update_RunInstallersSilentlySetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_RunInstallersSilentlySetting(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_RunInstallersSilentlySetting_Description(obj.Description, phase);
                        Update_RunInstallersSilentlySetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_RunInstallersSilentlySetting_Description(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_FullDescription(obj24, (string)obj, null);
                }
            }
            private void Update_RunInstallersSilentlySetting_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj24, (string)obj, null);
                }
            }
            /// <summary>
            /// Pushes the service's values; AppThemes alone sits behind the narrower mask, while
            /// the four update toggles, Theme, MinimizeToTray, both startup flags and AppLanguage
            /// sit behind the wider one.
            /// </summary>
            private void Update_ViewModel_SettingsService(global::Dorbeza.Services.SettingsService obj, int phase) {
                // As with the other chain steps, the tracker call precedes the null check, so it
                // receives null when the view model's SettingsService is null.
                bindingsTracking.UpdateChildListeners_ViewModel_SettingsService(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel_SettingsService_RunInstallersSilently(obj.RunInstallersSilently, phase);
                        Update_ViewModel_SettingsService_AutomaticallyUpdateOnMeteredConnections(obj.AutomaticallyUpdateOnMeteredConnections, phase);
                        Update_ViewModel_SettingsService_AutomaticallyKeepPluginsUpToDate(obj.AutomaticallyKeepPluginsUpToDate, phase);
                        Update_ViewModel_SettingsService_AutomaticallyKeepValvaRenUpToDate(obj.AutomaticallyKeepValvaRenUpToDate, phase);
                    }
                    
                    if((phase & -2147483647) != 0) {
                        Update_ViewModel_SettingsService_AppThemes(obj.AppThemes, phase);
                    }
                    
                    if((phase & -1073741823) != 0) {
                        Update_ViewModel_SettingsService_Theme(obj.Theme, phase);
                        Update_ViewModel_SettingsService_MinimizeToTray(obj.MinimizeToTray, phase);
                        Update_ViewModel_SettingsService_LaunchOnStartupUserEnabled(obj.LaunchOnStartupUserEnabled, phase);
                        // LaunchOnStartupUserEnabled and LaunchOnStartup are read as two separate
                        // members in the same pass, one right after the other.
                        Update_ViewModel_SettingsService_LaunchOnStartup(obj.LaunchOnStartup, phase);
                        Update_ViewModel_SettingsService_AppLanguage(obj.AppLanguage, phase);
                    }
                }
            }
            /// <summary>
            /// The bool goes straight to IsOn with no conversion, and this setter takes only target
            /// and value, with no third argument unlike the string and command setters.
            /// </summary>
            private void Update_ViewModel_SettingsService_RunInstallersSilently(bool obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj24, obj);
                }
            }
            private void Update_Dorbeza_L_M_Localize_103518766(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_103518766"] = Invoke_Dorbeza_L_M_Localize_103518766;
                }
            }
            private void Update_Dorbeza_L_M_Localize_1545324035(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1545324035"] = Invoke_Dorbeza_L_M_Localize_1545324035;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_1545324035"] = Invoke_Dorbeza_L_M_Localize_1545324035;
                }
            }
            private void Update_Dorbeza_L_M_Localize_952835944(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_952835944"] = Invoke_Dorbeza_L_M_Localize_952835944;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_952835944"] = Invoke_Dorbeza_L_M_Localize_952835944;
                }
            }
            private void Update_Dorbeza_L_M_Localize_3724680186(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3724680186"] = Invoke_Dorbeza_L_M_Localize_3724680186;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3724680186"] = Invoke_Dorbeza_L_M_Localize_3724680186;
                }
            }
            private void Update_Dorbeza_L_M_Localize_4040685089(int phase) {
                if((phase & -2147483647) != 0) {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_4040685089"] = Invoke_Dorbeza_L_M_Localize_4040685089;
                }
            }
            /// <summary>
            /// UpdateMeteredSetting, UpdatePluginsSetting and UpdateValvaRenSetting read only
            /// Header, so only AutomationProperties.Name is set on obj29, obj30 and obj31.
            /// </summary>
            private void Update_UpdateMeteredSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_UpdateMeteredSetting(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_UpdateMeteredSetting_Header(obj.Header, phase);
                    }
                }
            }
            /// <summary>
            /// obj29 gets the metered card's header as its accessible Name; a non-string header
            /// would throw at the cast.
            /// </summary>
            private void Update_UpdateMeteredSetting_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj29, (string)obj, null);
                }
            }
            /// <summary>
            /// Sets IsOn on obj29, the same target that receives the UpdateMeteredSetting header as
            /// its Name, so the toggle's state and its accessible name come from different sources.
            /// </summary>
            private void Update_ViewModel_SettingsService_AutomaticallyUpdateOnMeteredConnections(bool obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj29, obj);
                }
            }
            private void Update_UpdatePluginsSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_UpdatePluginsSetting(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_UpdatePluginsSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_UpdatePluginsSetting_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj30, (string)obj, null);
                }
            }
            /// <summary>
            /// obj30 pairs the UpdatePluginsSetting header with AutomaticallyKeepPluginsUpToDate,
            /// following the same split of sources as obj29.
            /// </summary>
            private void Update_ViewModel_SettingsService_AutomaticallyKeepPluginsUpToDate(bool obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj30, obj);
                }
            }
            private void Update_UpdateValvaRenSetting(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, int phase) {
                bindingsTracking.UpdateChildListeners_UpdateValvaRenSetting(obj);
                if(obj is not null) {
                    if((phase & -1073741823) != 0) {
                        Update_UpdateValvaRenSetting_Header(obj.Header, phase);
                    }
                }
            }
            private void Update_UpdateValvaRenSetting_Header(object obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj31, (string)obj, null);
                }
            }
            /// <summary>
            /// obj31 pairs the UpdateValvaRenSetting header with AutomaticallyKeepValvaRenUpToDate;
            /// a bool value cannot be null, so no cast or null guard is needed on this path.
            /// </summary>
            private void Update_ViewModel_SettingsService_AutomaticallyKeepValvaRenUpToDate(bool obj, int phase) {
                if((phase & -1073741823) != 0) {
                    global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj31, obj);
                }
            }
        }
    }
}
