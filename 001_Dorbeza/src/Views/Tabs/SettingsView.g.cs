#pragma warning disable 1591

namespace Dorbeza.Views.Tabs
{
    /// <summary>
    /// SettingsView
    /// </summary>
    [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IUIElementOverrides")]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_StartupErrorViewWinRTTypeDetails))]
    public sealed partial class SettingsView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {

        /// <summary>
        /// SettingsView_obj1_Bindings. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ZalraVexVtableClasses.Dorbeza_Views_ElementPackDetailView_ElementPackDetailView_obj1_BindingsWinRTTypeDetails))]
        private partial class SettingsView_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, ISettingsView_Bindings
        {

			/// <summary>
			/// Connect(int connectionId, object target)
			/// </summary>
			public void Connect(int connectionId, object target)
			{
				switch(connectionId)
				{
					default:
						break;
					case 2:
						obj2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 3:
						obj3 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 4:
						obj4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 5:
						obj5 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 6:
						obj6 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 7:
						obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 8:
						obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);

						break;
					case 9:
						obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 10:
						obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 11:
						obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 12:
						obj12 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 13:
						obj13 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 14:
						obj14 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 15:
						obj15 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 16:
						obj16 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 17:
						obj17 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 18:
						obj18 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
						break;
					case 19:
						obj19 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 20:
						obj20 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 21:
						obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);

						break;
					case 22:
						obj22 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);

						break;
					case 23:
						obj23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);

						break;
					case 24:
						obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_24(obj24);
						break;
					case 25:
						obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 26:
						obj26 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 27:
						obj27 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 28:
						obj28 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 29:
						obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_29(obj29);
						break;
					case 30:
						obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_30(obj30);
						break;
					case 31:
						obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_31(obj31);
						break;
					case 32:
						obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 33:
						obj33 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 34:
						obj34 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 35:
						obj35 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 36:
						obj36 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 37:
						obj37 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 38:
						obj38 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
						bindingsTracking.RegisterTwoWayListener_38(obj38);
						break;
					case 39:
						obj39 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 40:
						obj40 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 41:
						obj41 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 42:
						obj42 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 43:
						obj43 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
						bindingsTracking.RegisterTwoWayListener_43(obj43);
						break;
					case 44:
						obj44 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 45:
						obj45 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 46:
						obj46 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>(target);

						break;
					case 47:
						obj47 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Documents.Run>(target);

						break;
					case 48:
						obj48 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
						bindingsTracking.RegisterTwoWayListener_48(obj48);
						break;
					case 49:
						obj49 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 50:
						obj50 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);

						break;
					case 51:
						obj51 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 52:
						obj52 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 53:
						obj53 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 54:
						obj54 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_54(obj54);
						break;
					case 55:
						obj55 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_55(obj55);
						break;
					case 56:
						obj56 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);

						break;
					case 57:
						obj57 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 58:
						obj58 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 59:
						obj59 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 60:
						obj60 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);

						break;
					case 61:
						obj61 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
						bindingsTracking.RegisterTwoWayListener_61(obj61);
						break;
					case 62:
						obj62 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_62(obj62);
						break;
					case 63:
						obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
						bindingsTracking.RegisterTwoWayListener_63(obj63);
						break;
					case 64:
						obj64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
						bindingsTracking.RegisterTwoWayListener_64(obj64);
						break;
					}
			}

			/// <summary>
			/// GetBindingConnector(int connectionId, object target)
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2509")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
			{
				return null;
			}

			/// <summary>
			/// Initialize()
			/// </summary>
			public void Initialize()
			{
			    if (!initialized)
			    {
			        Update();
			    }
			}

			/// <summary>
			/// Update()
			/// </summary>
			public void Update()
			{
				this.Update_(this.dataRoot, NOT_PHASED);

				initialized = true;
			}

			/// <summary>
			/// SetDataRoot(object newDataRoot)
			/// </summary>
			public bool SetDataRoot(object newDataRoot)
			{
			    bindingsTracking.ReleaseAllListeners();

				if (newDataRoot != null)
				{
					this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Views.Tabs.SettingsView>(newDataRoot);
					return true;
				}
				return false;
			}

            /// <summary>
            /// Loading(Microsoft.UI.Xaml.FrameworkElement src, object data)
            /// </summary>
            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }

			/// <summary>
			/// SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
			/// </summary>
			public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
			{
			    this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
			}
		    /// <summary>
		    /// LookupConverter(string key)
		    /// </summary>
		    public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
		    {
		        if (this.localResources == null)
		        {
					converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement root);
					this.localResources = root.Resources;
					this.converterLookupRoot = null;
				}

		        return (global::Microsoft.UI.Xaml.Data.IValueConverter) (this.localResources.ContainsKey(key)
		            ? this.localResources[key]
		            : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
		    }

			private void Invoke_Dorbeza_L_M_Localize_3588955337(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Settings");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj2, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3088171728(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("About");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj9, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1902402919(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Version");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Documents_Run_Text(obj10, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3055935998(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Acknowledgments");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj13, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_4123193128(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Contact Support");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj14, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1013677691(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Privacy Policy");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj15, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1980749205(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Technical");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj16, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_4129299080(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Run installers silently");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj17, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj17, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1731655396(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("runInstallersSilently.description");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj17, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3170625940(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Device activations");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj18, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj18, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3428895113(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Clear application cache");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj19, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj19, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2103523439(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("View application logs");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj20, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj20, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3905732978(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Open");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj21, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_556466(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Clear");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj22, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2368360084(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Manage");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj23, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_103518766(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Updates");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj25, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1545324035(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Automatically keep ValvaRen up to date");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj26, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj26, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_952835944(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Automatically keep plugins (VST3 / AAX) up to date");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj27, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj27, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3724680186(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Automatically update on metered connections");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj28, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj28, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_4040685089(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Turn this off if you’re on restricted or pay-as-you-go internet");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj28, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2815235629(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Installation");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj32, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_466396082(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("ValvaRen installation folder");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj33, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj33, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_891319006(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Loops & audio installation folder");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj34, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj34, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1432779328(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Courses installation folder");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj35, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj35, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1948333211(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Default");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj39, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj44, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj49, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2774878937(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Custom");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj40, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj45, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj50, wl_string0_0, default(global::Microsoft.UI.Xaml.Controls.IconSource));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3603634258(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Preferences");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj51, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1972780223(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Keep in touch");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj52, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj52, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1510238261(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Stay informed about the latest products on ZalraVex, tips and tutorials and special offers straight to your inbox");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj52, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3369109486(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Share account info with Partners");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj53, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj53, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3336368898(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Allow product developers to view your email and name");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj53, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_3257159491(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("General");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj56, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2143291852(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Language");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj57, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj57, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2222700272(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("language.description");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj57, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_1200055002(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Startup");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj58, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj58, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2670132149(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("startup.description");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj58, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2350695225(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("minimizetotray.title");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj59, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj59, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_2232429716(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("minimizetotray.description");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj59, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_773881782(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("Theme");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj60, wl_string0_0, default(global::System.String));
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj60, wl_string0_0, default(global::System.String));

				}
			}

			private void Invoke_Dorbeza_L_M_Localize_223748836(int phase)
			{
				string wl_string0_0 = Dorbeza.L.Localize("theme.description");

				if ((phase & ((1 << 31) | (1 << 0))) != 0)
				{
					global::Dorbeza.Views.Tabs.SettingsView.XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj60, wl_string0_0, default(global::System.String));

				}
			}
			private void CompleteUpdate(int phase)
			{
				global::System.Collections.Generic.Dictionary<string, SettingsView_obj1_Bindings.InvokeFunctionDelegate> funcs = PendingFunctionBindings;
				PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, SettingsView_obj1_Bindings.InvokeFunctionDelegate>();
				foreach(var func in funcs.Values)
				{
					func(phase);
				}
			}
        }
    }
}

#pragma warning restore 1591
