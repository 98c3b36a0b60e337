#pragma warning disable 219, 612, 618
#nullable enable

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    using global::System;

    partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType? xamlType=null;
            global::System.String ?typeName = _typeNameTable[typeIndex];
            global::System.Type ?type = _typeTable[typeIndex];

            switch (typeIndex)
            {
                case 0: // Microsoft.UI.Xaml.Controls.XamlControlsResources
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                        xamlUserType.Activator = Activate_0_XamlControlsResources;
                        xamlUserType.StaticInitializer= StaticInitializer_0_XamlControlsResources;
                        xamlUserType.DictionaryAdd = MapAdd_0_XamlControlsResources;
                        xamlUserType.AddMemberName("UseCompactResources");
                        xamlType = xamlUserType;
                    }
                    break;
                case 1:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 2:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 3:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 4:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                        xamlUserType.Activator = Activate_4_DataTemplates;
                        xamlUserType.StaticInitializer= StaticInitializer_4_DataTemplates;
                        xamlUserType.DictionaryAdd = MapAdd_4_DataTemplates;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 5:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_5_Color;
                        xamlUserType.AddMemberName("A");
                        xamlUserType.AddMemberName("R");
                        xamlUserType.AddMemberName("G");
                        xamlUserType.AddMemberName("B");
                        xamlType = xamlUserType;
                    }
                    break;
                case 6: // System.ValueType
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer = StaticInitializer_6_ValueType;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 7: // System.Byte
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_7_Byte;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 8:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Media.XamlCompositionEffectBrushBase"));
                        xamlUserType.Activator = Activate_8_GreenBlurBackgroundBrush;
                        xamlUserType.StaticInitializer= StaticInitializer_8_GreenBlurBackgroundBrush;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 9: // CommunityToolkit.WinUI.Media.XamlCompositionEffectBrushBase
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                        xamlUserType.StaticInitializer= StaticInitializer_9_XamlCompositionEffectBrushBase;
                        xamlUserType.AddMemberName("IsEnabled");
                        xamlType = xamlUserType;
                    }
                    break;
                case 10:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 11:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                        xamlUserType.Activator = Activate_11_AcrylicBrush;
                        xamlUserType.StaticInitializer= StaticInitializer_11_AcrylicBrush;
                        xamlUserType.AddMemberName("TintColor");
                        xamlUserType.AddMemberName("TintOpacity");
                        xamlUserType.AddMemberName("AlwaysUseFallback");
                        xamlUserType.AddMemberName("TintLuminosityOpacity");
                        xamlUserType.AddMemberName("TintTransitionDuration");
                        xamlType = xamlUserType;
                    }
                    break;
                case 12:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 13: // System.Nullable`1<Double>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.SetBoxedType(GetXamlTypeByName("Double"));
                        xamlUserType.BoxInstance = new BoxInstanceMethod( xamlUserType.BoxType<global::System.Double>);
                        xamlUserType.StaticInitializer= StaticInitializer_13_Nullable;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 14: // System.TimeSpan
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_14_TimeSpan;
                        xamlType = xamlUserType;
                    }
                    break;
                case 15:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_15_InverseBoolConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_15_InverseBoolConverter;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 16:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_16_BoolVisibilityConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_16_BoolVisibilityConverter;
                        xamlUserType.AddMemberName("Inverse");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 17:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_17_NullVisibilityConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_17_NullVisibilityConverter;
                        xamlUserType.AddMemberName("Inverse");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 18:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_18_NullBoolConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_18_NullBoolConverter;
                        xamlUserType.AddMemberName("Inverse");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 19:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_19_StringToUpperConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_19_StringToUpperConverter;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 20: // Microsoft.UI.Xaml.Thickness
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_20_Thickness;
                        xamlUserType.AddMemberName("Left");
                        xamlUserType.AddMemberName("Top");
                        xamlUserType.AddMemberName("Right");
                        xamlUserType.AddMemberName("Bottom");
                        xamlType = xamlUserType;
                    }
                    break;
                case 21: // Microsoft.UI.Xaml.CornerRadius
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_21_CornerRadius;
                        xamlUserType.AddMemberName("TopLeft");
                        xamlUserType.AddMemberName("TopRight");
                        xamlUserType.AddMemberName("BottomRight");
                        xamlUserType.AddMemberName("BottomLeft");
                        xamlType = xamlUserType;
                    }
                    break;
                case 22: // CommunityToolkit.WinUI.AttachedCardShadow
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.AttachedShadowBase"));
                        xamlUserType.Activator = Activate_22_AttachedCardShadow;
                        xamlUserType.StaticInitializer= StaticInitializer_22_AttachedCardShadow;
                        xamlUserType.AddMemberName("CornerRadius");
                        xamlUserType.AddMemberName("InnerContentClipMode");
                        xamlType = xamlUserType;
                    }
                    break;
                case 23: // CommunityToolkit.WinUI.AttachedShadowBase
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_23_AttachedShadowBase;
                        xamlUserType.AddMemberName("BlurRadius");
                        xamlUserType.AddMemberName("Opacity");
                        xamlUserType.AddMemberName("Offset");
                        xamlUserType.AddMemberName("Color");
                        xamlType = xamlUserType;
                    }
                    break;
                case 24:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 25:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 26: // CommunityToolkit.WinUI.Media.InnerContentClipMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_26_InnerContentClipMode;
                        xamlUserType.AddEnumValue("None", global::CommunityToolkit.WinUI.Media.InnerContentClipMode.None);
                        xamlUserType.AddEnumValue("CompositionMaskBrush", global::CommunityToolkit.WinUI.Media.InnerContentClipMode.CompositionMaskBrush);
                        xamlUserType.AddEnumValue("CompositionGeometricClip", global::CommunityToolkit.WinUI.Media.InnerContentClipMode.CompositionGeometricClip);
                        xamlType = xamlUserType;
                    }
                    break;
                case 27: // System.Enum
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_27_Enum;
                        xamlType = xamlUserType;
                    }
                    break;
                case 28: // Microsoft.UI.Xaml.Controls.ItemsRepeater
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                        xamlUserType.Activator = Activate_28_ItemsRepeater;
                        xamlUserType.StaticInitializer= StaticInitializer_28_ItemsRepeater;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                        xamlUserType.AddMemberName("ItemTemplate");
                        xamlUserType.AddMemberName("Layout");
                        xamlUserType.AddMemberName("Background");
                        xamlUserType.AddMemberName("HorizontalCacheLength");
                        xamlUserType.AddMemberName("ItemTransitionProvider");
                        xamlUserType.AddMemberName("ItemsSource");
                        xamlUserType.AddMemberName("ItemsSourceView");
                        xamlUserType.AddMemberName("VerticalCacheLength");
                        xamlType = xamlUserType;
                    }
                    break;
                case 29:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 30: // Microsoft.UI.Xaml.Controls.Layout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_30_Layout;
                        xamlUserType.AddMemberName("IndexBasedLayoutOrientation");
                        xamlType = xamlUserType;
                    }
                    break;
                case 31:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 32: // Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_32_ItemCollectionTransitionProvider;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 33: // Microsoft.UI.Xaml.Controls.ItemsSourceView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_33_ItemsSourceView;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 34:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_34_DorbezaImage;
                        xamlUserType.StaticInitializer= StaticInitializer_34_DorbezaImage;
                        xamlUserType.AddMemberName("PlaceholderBackground");
                        xamlUserType.AddMemberName("Source");
                        xamlUserType.AddMemberName("UseMemoryCache");
                        xamlUserType.AddMemberName("Stretch");
                        xamlUserType.AddMemberName("PlaceholderWidth");
                        xamlUserType.AddMemberName("PlaceholderHeight");
                        xamlUserType.AddMemberName("PlaceholderGlyph");
                        xamlUserType.AddMemberName("PlaceholderGlyphSize");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 35:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 36:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 37:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 38:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 39:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 40:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 41: // Microsoft.UI.Xaml.Controls.StackLayout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                        xamlUserType.Activator = Activate_41_StackLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_41_StackLayout;
                        xamlUserType.AddMemberName("Orientation");
                        xamlUserType.AddMemberName("Spacing");
                        xamlType = xamlUserType;
                    }
                    break;
                case 42: // Microsoft.UI.Xaml.Controls.VirtualizingLayout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                        xamlUserType.Activator = Activate_42_VirtualizingLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_42_VirtualizingLayout;
                        xamlType = xamlUserType;
                    }
                    break;
                case 43:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 44: // Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_44_IndexBasedLayoutOrientation;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.None);
                        xamlUserType.AddEnumValue("TopToBottom", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.TopToBottom);
                        xamlUserType.AddEnumValue("LeftToRight", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.LeftToRight);
                        xamlType = xamlUserType;
                    }
                    break;
                case 45: // Dorbeza.Controls.ActionButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_45_ActionButton;
                        xamlUserType.StaticInitializer= StaticInitializer_45_ActionButton;
                        xamlUserType.AddMemberName("TipButtonEnabled");
                        xamlUserType.AddMemberName("TipButtonDisplayExtended");
                        xamlUserType.AddMemberName("TipId");
                        xamlUserType.AddMemberName("License");
                        xamlUserType.AddMemberName("AvailableLabel");
                        xamlUserType.AddMemberName("OwnedLabel");
                        xamlUserType.AddMemberName("InstalledLabel");
                        xamlUserType.AddMemberName("InstalledIcon");
                        xamlUserType.AddMemberName("OutdatedLabel");
                        xamlUserType.AddMemberName("IsLaunchable");
                        xamlUserType.AddMemberName("Size");
                        xamlUserType.AddMemberName("InstalledColor");
                        xamlUserType.AddMemberName("ProgressAmount");
                        xamlUserType.AddMemberName("IsIndeterminate");
                        xamlUserType.AddMemberName("Product");
                        xamlUserType.AddMemberName("Command");
                        xamlUserType.AddMemberName("PauseCommand");
                        xamlUserType.AddMemberName("ResumeCommand");
                        xamlUserType.AddMemberName("StopCommand");
                        xamlUserType.AddMemberName("RemoveCommand");
                        xamlUserType.AddMemberName("CommandParameter");
                        xamlUserType.AddMemberName("ProductData");
                        xamlUserType.AddMemberName("HasContextMenuItems");
                        xamlUserType.AddMemberName("DisplayPrice");
                        xamlUserType.AddMemberName("AnalyticsParams");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 46: // Dorbeza.CosmosID
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_46_CosmosID;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 47: // Dorbeza.Models.CosmosLicenseHolder
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_47_CosmosLicenseHolder;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 48: // CommunityToolkit.Mvvm.ComponentModel.ObservableObject
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_48_ObservableObject;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 49: // Dorbeza.Models.ActionButtonSize
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_49_ActionButtonSize;
                        xamlUserType.AddEnumValue("Compact", global::Dorbeza.Models.ActionButtonSize.Compact);
                        xamlUserType.AddEnumValue("Standard", global::Dorbeza.Models.ActionButtonSize.Standard);
                        xamlUserType.AddEnumValue("Large", global::Dorbeza.Models.ActionButtonSize.Large);
                        xamlUserType.AddEnumValue("Hero", global::Dorbeza.Models.ActionButtonSize.Hero);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 50: // Dorbeza.Models.ActionButtonColor
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_50_ActionButtonColor;
                        xamlUserType.AddEnumValue("Primary", global::Dorbeza.Models.ActionButtonColor.Primary);
                        xamlUserType.AddEnumValue("Secondary", global::Dorbeza.Models.ActionButtonColor.Secondary);
                        xamlUserType.AddEnumValue("Green", global::Dorbeza.Models.ActionButtonColor.Green);
                        xamlUserType.AddEnumValue("White", global::Dorbeza.Models.ActionButtonColor.White);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 51: // System.Windows.Input.ICommand
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_51_ICommand;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 52: // Dorbeza.CosmosClient.ActionButtonProductData
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_52_ActionButtonProductData;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 53:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_53_List;
                        xamlUserType.CollectionAdd = VectorAdd_53_List;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 54:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_54_EventParam;
                        xamlUserType.AddMemberName("Key");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("StringValue");
                        xamlType = xamlUserType;
                    }
                    break;
                case 55:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_55_Implicit;
                        xamlUserType.AddMemberName("ShowAnimations");
                        xamlUserType.AddMemberName("HideAnimations");
                        xamlUserType.AddMemberName("Animations");
                        xamlType = xamlUserType;
                    }
                    break;
                case 56:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                        xamlUserType.StaticInitializer= StaticInitializer_56_ImplicitAnimationSet;
                        xamlUserType.CollectionAdd = VectorAdd_56_ImplicitAnimationSet;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 57:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 58:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 59: // Microsoft.UI.Xaml.Controls.ProgressRing
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_59_ProgressRing;
                        xamlUserType.StaticInitializer= StaticInitializer_59_ProgressRing;
                        xamlUserType.AddMemberName("IsActive");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("IsIndeterminate");
                        xamlUserType.AddMemberName("Maximum");
                        xamlUserType.AddMemberName("Minimum");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 60: // Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_60_ProgressRingTemplateSettings;

                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 61: // Dorbeza.Controls.TipButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_61_TipButton;
                        xamlUserType.StaticInitializer= StaticInitializer_61_TipButton;
                        xamlUserType.AddMemberName("DisplayExtended");
                        xamlUserType.AddMemberName("Id");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 62: // Microsoft.UI.Xaml.Controls.AnimatedIcon
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconElement"));
                        xamlUserType.Activator = Activate_62_AnimatedIcon;
                        xamlUserType.StaticInitializer= StaticInitializer_62_AnimatedIcon;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.AnimatedIcon.Source");
                        xamlUserType.AddMemberName("Source");
                        xamlUserType.AddMemberName("FallbackIconSource");
                        xamlUserType.AddMemberName("MirroredWhenRightToLeft");
                        xamlUserType.AddMemberName("State");
                        xamlType = xamlUserType;
                    }
                    break;
                case 63:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 64: // Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_64_IAnimatedVisualSource2;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 65:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 66: // CommunityToolkit.WinUI.AnimatedChevronDownSmallVisualSource
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_66_AnimatedChevronDownSmallVisualSource;
                        xamlUserType.StaticInitializer= StaticInitializer_66_AnimatedChevronDownSmallVisualSource;
                        xamlUserType.AddMemberName("Markers");
                        xamlType = xamlUserType;
                    }
                    break;
                case 67: // System.Collections.Generic.IReadOnlyDictionary`2<String, System.Object>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_67_IReadOnlyDictionary;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 68: // CommunityToolkit.WinUI.Animations.OpacityAnimation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>"));
                        xamlUserType.Activator = Activate_68_OpacityAnimation;
                        xamlUserType.StaticInitializer= StaticInitializer_68_OpacityAnimation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                        xamlType = xamlUserType;
                    }
                    break;
                case 69: // CommunityToolkit.WinUI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.Animation`2<System.Nullable`1<Double>, Double>"));
                        xamlUserType.StaticInitializer= StaticInitializer_69_ImplicitAnimation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                        xamlUserType.AddMemberName("ImplicitTarget");
                        xamlType = xamlUserType;
                    }
                    break;
                case 70: // CommunityToolkit.WinUI.Animations.Animation`2<System.Nullable`1<Double>, Double>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.Animation"));
                        xamlUserType.StaticInitializer= StaticInitializer_70_Animation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                        xamlUserType.AddMemberName("KeyFrames");
                        xamlUserType.AddMemberName("From");
                        xamlUserType.AddMemberName("To");
                        xamlType = xamlUserType;
                    }
                    break;
                case 71: // CommunityToolkit.WinUI.Animations.Animation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_71_Animation;
                        xamlUserType.AddMemberName("Duration");
                        xamlUserType.AddMemberName("Delay");
                        xamlUserType.AddMemberName("EasingType");
                        xamlUserType.AddMemberName("EasingMode");
                        xamlUserType.AddMemberName("Repeat");
                        xamlUserType.AddMemberName("DelayBehavior");
                        xamlType = xamlUserType;
                    }
                    break;
                case 72:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_72_IList;
                        xamlUserType.CollectionAdd = VectorAdd_72_IList;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 73:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_73_IKeyFrame;

                        xamlType = xamlUserType;
                    }
                    break;
                case 74: // System.Nullable`1<System.TimeSpan>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.SetBoxedType(GetXamlTypeByName("TimeSpan"));
                        xamlUserType.BoxInstance = new BoxInstanceMethod( xamlUserType.BoxType<global::System.TimeSpan>);
                        xamlUserType.StaticInitializer= StaticInitializer_74_Nullable;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 75: // System.Nullable`1<CommunityToolkit.WinUI.Animations.EasingType>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.SetBoxedType(GetXamlTypeByName("CommunityToolkit.WinUI.Animations.EasingType"));
                        xamlUserType.BoxInstance = new BoxInstanceMethod( xamlUserType.BoxType<global::CommunityToolkit.WinUI.Animations.EasingType>);
                        xamlUserType.StaticInitializer= StaticInitializer_75_Nullable;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 76: // CommunityToolkit.WinUI.Animations.EasingType
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_76_EasingType;
                        xamlUserType.AddEnumValue("Default", global::CommunityToolkit.WinUI.Animations.EasingType.Default);
                        xamlUserType.AddEnumValue("Linear", global::CommunityToolkit.WinUI.Animations.EasingType.Linear);
                        xamlUserType.AddEnumValue("Cubic", global::CommunityToolkit.WinUI.Animations.EasingType.Cubic);
                        xamlUserType.AddEnumValue("Back", global::CommunityToolkit.WinUI.Animations.EasingType.Back);
                        xamlUserType.AddEnumValue("Bounce", global::CommunityToolkit.WinUI.Animations.EasingType.Bounce);
                        xamlUserType.AddEnumValue("Elastic", global::CommunityToolkit.WinUI.Animations.EasingType.Elastic);
                        xamlUserType.AddEnumValue("Circle", global::CommunityToolkit.WinUI.Animations.EasingType.Circle);
                        xamlUserType.AddEnumValue("Quadratic", global::CommunityToolkit.WinUI.Animations.EasingType.Quadratic);
                        xamlUserType.AddEnumValue("Quartic", global::CommunityToolkit.WinUI.Animations.EasingType.Quartic);
                        xamlUserType.AddEnumValue("Quintic", global::CommunityToolkit.WinUI.Animations.EasingType.Quintic);
                        xamlUserType.AddEnumValue("Sine", global::CommunityToolkit.WinUI.Animations.EasingType.Sine);
                        xamlType = xamlUserType;
                    }
                    break;
                case 77: // System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.SetBoxedType(GetXamlTypeByName("Microsoft.UI.Xaml.Media.Animation.EasingMode"));
                        xamlUserType.BoxInstance = new BoxInstanceMethod( xamlUserType.BoxType<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>);
                        xamlUserType.StaticInitializer= StaticInitializer_77_Nullable;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 78:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 79: // CommunityToolkit.WinUI.Animations.RepeatOption
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_79_RepeatOption;
                        xamlUserType.CreateFromStringMethod = x=> global::CommunityToolkit.WinUI.Animations.RepeatOption.Parse(x);

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 80: // Microsoft.UI.Composition.AnimationDelayBehavior
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_80_AnimationDelayBehavior;
                        xamlUserType.AddEnumValue("SetInitialValueAfterDelay", global::Microsoft.UI.Composition.AnimationDelayBehavior.SetInitialValueAfterDelay);
                        xamlUserType.AddEnumValue("SetInitialValueBeforeDelay", global::Microsoft.UI.Composition.AnimationDelayBehavior.SetInitialValueBeforeDelay);
                        xamlType = xamlUserType;
                    }
                    break;
                case 81: // Dorbeza.Controls.Badge
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_81_Badge;
                        xamlUserType.StaticInitializer= StaticInitializer_81_Badge;
                        xamlUserType.AddMemberName("Label");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 82: // Dorbeza.Controls.Card
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_82_Card;
                        xamlUserType.StaticInitializer= StaticInitializer_82_Card;
                        xamlUserType.SetContentPropertyName("Dorbeza.Controls.Card.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("HoverBackground");
                        xamlUserType.AddMemberName("HoverBorderBrush");
                        xamlUserType.AddMemberName("Command");
                        xamlUserType.AddMemberName("CommandParameter");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 83:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_83_Effects;
                        xamlUserType.AddMemberName("Shadow");
                        xamlType = xamlUserType;
                    }
                    break;
                case 84: // CommunityToolkit.WinUI.Animations.OffsetAnimation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>"));
                        xamlUserType.Activator = Activate_84_OffsetAnimation;
                        xamlUserType.StaticInitializer= StaticInitializer_84_OffsetAnimation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                        xamlType = xamlUserType;
                    }
                    break;
                case 85: // CommunityToolkit.WinUI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>"));
                        xamlUserType.StaticInitializer= StaticInitializer_85_ImplicitAnimation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                        xamlUserType.AddMemberName("ImplicitTarget");
                        xamlType = xamlUserType;
                    }
                    break;
                case 86: // CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.Animation"));
                        xamlUserType.StaticInitializer= StaticInitializer_86_Animation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                        xamlUserType.AddMemberName("KeyFrames");
                        xamlUserType.AddMemberName("To");
                        xamlUserType.AddMemberName("From");
                        xamlType = xamlUserType;
                    }
                    break;
                case 87:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_87_IList;
                        xamlUserType.CollectionAdd = VectorAdd_87_IList;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 88:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_88_IKeyFrame;

                        xamlType = xamlUserType;
                    }
                    break;
                case 89: // Dorbeza.Controls.CompactCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_89_CompactCard;
                        xamlUserType.StaticInitializer= StaticInitializer_89_CompactCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.AddMemberName("EnableConnectedAnimation");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 90:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_90_IList;
                        xamlUserType.CollectionAdd = VectorAdd_90_IList;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 91: // Dorbeza.Extensions.LocalizedExtension
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                        xamlUserType.Activator = Activate_91_LocalizedExtension;
                        xamlUserType.StaticInitializer= StaticInitializer_91_LocalizedExtension;
                        xamlUserType.AddMemberName("Text");
                        xamlUserType.AddMemberName("AppendText");
                        xamlUserType.AddMemberName("Transform");
                        xamlUserType.SetIsMarkupExtension();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 92:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 93: // Dorbeza.Extensions.LocalizedExtension.TransformTypes
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_93_TransformTypes;
                        xamlUserType.AddEnumValue("None", global::Dorbeza.Extensions.LocalizedExtension.TransformTypes.None);
                        xamlUserType.AddEnumValue("Upper", global::Dorbeza.Extensions.LocalizedExtension.TransformTypes.Upper);
                        xamlUserType.AddEnumValue("Lower", global::Dorbeza.Extensions.LocalizedExtension.TransformTypes.Lower);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 94: // Dorbeza.Controls.ElementPackCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_94_ElementPackCard;
                        xamlUserType.StaticInitializer= StaticInitializer_94_ElementPackCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("Video");
                        xamlUserType.AddMemberName("Audio");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("PriceDisplay");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 95: // Dorbeza.Controls.PriceDisplay
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_95_PriceDisplay;
                        xamlUserType.StaticInitializer= StaticInitializer_95_PriceDisplay;
                        xamlUserType.AddMemberName("ActivePrice");
                        xamlUserType.AddMemberName("BasePrice");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 96:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_96_UIElementExtensions;
                        xamlUserType.AddMemberName("ClipToBounds");
                        xamlType = xamlUserType;
                    }
                    break;
                case 97:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_97_DorbezaVideo;
                        xamlUserType.StaticInitializer= StaticInitializer_97_DorbezaVideo;
                        xamlUserType.AddMemberName("PlaceholderSource");
                        xamlUserType.AddMemberName("Source");
                        xamlUserType.AddMemberName("HoverTarget");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 98: // Dorbeza.Controls.HoverOverlay
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_98_HoverOverlay;
                        xamlUserType.StaticInitializer= StaticInitializer_98_HoverOverlay;
                        xamlUserType.SetContentPropertyName("Dorbeza.Controls.HoverOverlay.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 99: // Dorbeza.Controls.PlaybackButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.Controls.PlayableBase"));
                        xamlUserType.Activator = Activate_99_PlaybackButton;
                        xamlUserType.StaticInitializer= StaticInitializer_99_PlaybackButton;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 100: // Dorbeza.Controls.PlayableBase
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.StaticInitializer= StaticInitializer_100_PlayableBase;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Source");
                        xamlUserType.AddMemberName("SourceType");
                        xamlUserType.AddMemberName("DurationHint");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 101: // Dorbeza.Models.AudioType
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_101_AudioType;
                        xamlUserType.AddEnumValue("System", global::Dorbeza.Models.AudioType.System);
                        xamlUserType.AddEnumValue("Opus", global::Dorbeza.Models.AudioType.Opus);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 102: // Dorbeza.Controls.HeroCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_102_HeroCard;
                        xamlUserType.StaticInitializer= StaticInitializer_102_HeroCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("IconImage");
                        xamlUserType.AddMemberName("Video");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("PriceDisplay");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 103: // Dorbeza.Controls.LargeCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_103_LargeCard;
                        xamlUserType.StaticInitializer= StaticInitializer_103_LargeCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("PriceDisplay");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 104: // Dorbeza.Controls.ListItemCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_104_ListItemCard;
                        xamlUserType.StaticInitializer= StaticInitializer_104_ListItemCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("RightContent");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.AddMemberName("EnableConnectedAnimation");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 105: // Dorbeza.Controls.RegularCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_105_RegularCard;
                        xamlUserType.StaticInitializer= StaticInitializer_105_RegularCard;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("PriceDisplay");
                        xamlUserType.AddMemberName("Badges");
                        xamlUserType.AddMemberName("EnableConnectedAnimation");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 106: // Dorbeza.Controls.SectionTemplateSelector
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                        xamlUserType.Activator = Activate_106_SectionTemplateSelector;
                        xamlUserType.StaticInitializer= StaticInitializer_106_SectionTemplateSelector;
                        xamlUserType.AddMemberName("DynamicCompactStyleTemplate");
                        xamlUserType.AddMemberName("CompactStyleTemplate");
                        xamlUserType.AddMemberName("DynamicRegularStyleTemplate");
                        xamlUserType.AddMemberName("RegularStyleTemplate");
                        xamlUserType.AddMemberName("DynamicLargeStyleTemplate");
                        xamlUserType.AddMemberName("LargeStyleTemplate");
                        xamlUserType.AddMemberName("ElementPackStyleTemplate");
                        xamlUserType.AddMemberName("HeroStyleTemplate");
                        xamlUserType.AddMemberName("ListItemStyleTemplate");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 107:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 108:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 109: // Dorbeza.Controls.HorizontalSectionDisplay
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_109_HorizontalSectionDisplay;
                        xamlUserType.StaticInitializer= StaticInitializer_109_HorizontalSectionDisplay;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("HorizontalSectionSpacing");
                        xamlUserType.AddMemberName("ItemTemplate");
                        xamlUserType.AddMemberName("ItemsSource");
                        xamlUserType.AddMemberName("PreferredControlWidth");
                        xamlUserType.AddMemberName("Section");
                        xamlUserType.AddMemberName("TitleCommand");
                        xamlUserType.AddMemberName("AutoScrollEnabled");
                        xamlUserType.AddMemberName("DisplayPager");
                        xamlUserType.AddMemberName("InnerMargin");
                        xamlUserType.AddMemberName("Header");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 110: // Dorbeza.Models.HorizontalSectionSpacing
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_110_HorizontalSectionSpacing;
                        xamlUserType.AddEnumValue("StretchContent", global::Dorbeza.Models.HorizontalSectionSpacing.StretchContent);
                        xamlUserType.AddEnumValue("StretchContentToScreenWidth", global::Dorbeza.Models.HorizontalSectionSpacing.StretchContentToScreenWidth);
                        xamlUserType.AddEnumValue("DistributeContent", global::Dorbeza.Models.HorizontalSectionSpacing.DistributeContent);
                        xamlUserType.AddEnumValue("AlignContent", global::Dorbeza.Models.HorizontalSectionSpacing.AlignContent);
                        xamlUserType.AddEnumValue("SingleItem", global::Dorbeza.Models.HorizontalSectionSpacing.SingleItem);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 111:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_111_BaseSection;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 112: // Dorbeza.Controls.NoAccentHyperlinkButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.HyperlinkButton"));
                        xamlUserType.Activator = Activate_112_NoAccentHyperlinkButton;
                        xamlUserType.StaticInitializer= StaticInitializer_112_NoAccentHyperlinkButton;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 113:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 114:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 115:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                        xamlUserType.Activator = Activate_115_ImageColorBrush;
                        xamlUserType.StaticInitializer= StaticInitializer_115_ImageColorBrush;
                        xamlUserType.AddMemberName("Angle");
                        xamlUserType.AddMemberName("ImageSource");
                        xamlUserType.AddMemberName("Stops");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 116:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 117: // Dorbeza.Controls.FirstRun
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.Activator = Activate_117_FirstRun;
                        xamlUserType.StaticInitializer= StaticInitializer_117_FirstRun;
                        xamlUserType.AddMemberName("Id");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 118: // Dorbeza.Controls.Divider
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_118_Divider;
                        xamlUserType.StaticInitializer= StaticInitializer_118_Divider;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 119: // Dorbeza.Controls.ElementItem
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_119_ElementItem;
                        xamlUserType.StaticInitializer= StaticInitializer_119_ElementItem;
                        xamlUserType.AddMemberName("Element");
                        xamlUserType.AddMemberName("AreOtherElementsSelected");
                        xamlUserType.AddMemberName("QuickPayEnabled");
                        xamlUserType.AddMemberName("QuickPayProcessing");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 120: // Dorbeza.Models.Products.Stubs.ElementStub
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.Models.Products.Stubs.ProductStub"));
                        xamlUserType.Activator = Activate_120_ElementStub;
                        xamlUserType.StaticInitializer= StaticInitializer_120_ElementStub;
                        xamlUserType.AddMemberName("PackId");
                        xamlUserType.AddMemberName("PackTitle");
                        xamlUserType.AddMemberName("PackPartnerId");
                        xamlUserType.AddMemberName("PackPartnerName");
                        xamlUserType.AddMemberName("Titles");
                        xamlUserType.AddMemberName("Tempo");
                        xamlUserType.AddMemberName("Key");
                        xamlUserType.AddMemberName("AudioFileRefreshUrl");
                        xamlUserType.AddMemberName("OpusFileUrl");
                        xamlUserType.AddMemberName("WaveformData");
                        xamlUserType.AddMemberName("Duration");
                        xamlUserType.AddMemberName("FormattedDuration");
                        xamlUserType.AddMemberName("FormattedPrice");
                        xamlUserType.AddMemberName("ActionButtonData");
                        xamlUserType.AddMemberName("IsFavorited");
                        xamlUserType.AddMemberName("IsSelected");
                        xamlUserType.AddMemberName("FavoriteText");
                        xamlUserType.AddMemberName("FavoriteTooltip");
                        xamlUserType.AddMemberName("FavoriteIcon");
                        xamlUserType.AddMemberName("ToggleFavoriteCommand");
                        xamlUserType.AddMemberName("NavigateToPackCommand");
                        xamlUserType.AddMemberName("NavigateToPartnerCommand");
                        xamlUserType.AddMemberName("OpenInExplorerCommand");
                        xamlUserType.AddMemberName("CopyInvokeCommand");
                        xamlUserType.AddMemberName("CopyCommand");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 121: // Dorbeza.Models.Products.Stubs.ProductStub
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_121_ProductStub;
                        xamlUserType.AddMemberName("Id");
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("PartnerName");
                        xamlUserType.AddMemberName("IconImageAsset");
                        xamlUserType.AddMemberName("License");
                        xamlUserType.AddMemberName("LatestVersion");
                        xamlUserType.AddMemberName("IsBeta");
                        xamlUserType.AddMemberName("Variant");
                        xamlUserType.AddMemberName("PackageSize");
                        xamlUserType.AddMemberName("IsLaunchable");
                        xamlUserType.AddMemberName("CanTip");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 122:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconElement"));
                        xamlUserType.Activator = Activate_122_ImageIcon;
                        xamlUserType.StaticInitializer= StaticInitializer_122_ImageIcon;
                        xamlUserType.AddMemberName("Source");
                        xamlType = xamlUserType;
                    }
                    break;
                case 123:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 124:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.TextIconExtension"));
                        xamlUserType.Activator = Activate_124_FontIconExtension;
                        xamlUserType.StaticInitializer= StaticInitializer_124_FontIconExtension;
                        xamlUserType.AddMemberName("Glyph");
                        xamlUserType.AddMemberName("FontFamily");
                        xamlUserType.SetIsMarkupExtension();
                        xamlType = xamlUserType;
                    }
                    break;
                case 125: // CommunityToolkit.WinUI.TextIconExtension
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                        xamlUserType.StaticInitializer= StaticInitializer_125_TextIconExtension;
                        xamlUserType.AddMemberName("FontSize");
                        xamlUserType.AddMemberName("FontWeight");
                        xamlUserType.AddMemberName("FontStyle");
                        xamlUserType.AddMemberName("Foreground");
                        xamlUserType.AddMemberName("IsTextScaleFactorEnabled");
                        xamlUserType.AddMemberName("MirroredWhenRightToLeft");
                        xamlUserType.SetIsMarkupExtension();
                        xamlType = xamlUserType;
                    }
                    break;
                case 126:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 127: // Windows.UI.Text.FontWeight
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_127_FontWeight;

                        

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 128: // Windows.UI.Text.FontStyle
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_128_FontStyle;
                        xamlUserType.AddEnumValue("Normal", global::Windows.UI.Text.FontStyle.Normal);
                        xamlUserType.AddEnumValue("Oblique", global::Windows.UI.Text.FontStyle.Oblique);
                        xamlUserType.AddEnumValue("Italic", global::Windows.UI.Text.FontStyle.Italic);
                        xamlType = xamlUserType;
                    }
                    break;
                case 129: // Dorbeza.Controls.WaveformProgress
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.Controls.PlayableBase"));
                        xamlUserType.Activator = Activate_129_WaveformProgress;
                        xamlUserType.StaticInitializer= StaticInitializer_129_WaveformProgress;
                        xamlUserType.AddMemberName("Data");
                        xamlUserType.AddMemberName("BarWidth");
                        xamlUserType.AddMemberName("BarGap");
                        xamlUserType.AddMemberName("BarColor");
                        xamlUserType.AddMemberName("BarAccentColor");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 130: // CommunityToolkit.WinUI.Animations.TranslationAnimation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>"));
                        xamlUserType.Activator = Activate_130_TranslationAnimation;
                        xamlUserType.StaticInitializer= StaticInitializer_130_TranslationAnimation;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                        xamlType = xamlUserType;
                    }
                    break;
                case 131: // Dorbeza.Controls.ElementItemShimmer
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_131_ElementItemShimmer;
                        xamlUserType.StaticInitializer= StaticInitializer_131_ElementItemShimmer;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 132:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_132_Shimmer;
                        xamlUserType.StaticInitializer= StaticInitializer_132_Shimmer;
                        xamlUserType.AddMemberName("Duration");
                        xamlUserType.AddMemberName("IsActive");
                        xamlType = xamlUserType;
                    }
                    break;
                case 133: // Dorbeza.Controls.InfoStatus
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_133_InfoStatus;
                        xamlUserType.StaticInitializer= StaticInitializer_133_InfoStatus;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Icon");
                        xamlUserType.AddMemberName("Message");
                        xamlUserType.AddMemberName("RefreshCommand");
                        xamlUserType.AddMemberName("IconSize");
                        xamlUserType.AddMemberName("IconFontFamily");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 134: // Dorbeza.Controls.PagerControl
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_134_PagerControl;
                        xamlUserType.StaticInitializer= StaticInitializer_134_PagerControl;
                        xamlUserType.AddMemberName("DisplayMode");
                        xamlUserType.AddMemberName("FirstButtonVisibility");
                        xamlUserType.AddMemberName("LastButtonVisibility");
                        xamlUserType.AddMemberName("NumberOfPages");
                        xamlUserType.AddMemberName("SelectedPageIndex");
                        xamlUserType.AddMemberName("ButtonPanelAlwaysShowFirstLastPageIndex");
                        xamlUserType.AddMemberName("PreviousButtonVisibility");
                        xamlUserType.AddMemberName("NextButtonVisibility");
                        xamlUserType.AddMemberName("FirstButtonCommand");
                        xamlUserType.AddMemberName("PreviousButtonCommand");
                        xamlUserType.AddMemberName("NextButtonCommand");
                        xamlUserType.AddMemberName("LastButtonCommand");
                        xamlUserType.AddMemberName("FirstButtonStyle");
                        xamlUserType.AddMemberName("PreviousButtonStyle");
                        xamlUserType.AddMemberName("NextButtonStyle");
                        xamlUserType.AddMemberName("LastButtonStyle");
                        xamlUserType.AddMemberName("PrefixText");
                        xamlUserType.AddMemberName("SuffixText");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 135: // Dorbeza.Controls.PagerControl.PagerControlDisplayMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_135_PagerControlDisplayMode;
                        xamlUserType.AddEnumValue("Auto", global::Dorbeza.Controls.PagerControl.PagerControlDisplayMode.Auto);
                        xamlUserType.AddEnumValue("ComboBox", global::Dorbeza.Controls.PagerControl.PagerControlDisplayMode.ComboBox);
                        xamlUserType.AddEnumValue("NumberBox", global::Dorbeza.Controls.PagerControl.PagerControlDisplayMode.NumberBox);
                        xamlUserType.AddEnumValue("ButtonPanel", global::Dorbeza.Controls.PagerControl.PagerControlDisplayMode.ButtonPanel);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 136: // Dorbeza.Controls.PagerControl.PagerControlButtonVisibility
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_136_PagerControlButtonVisibility;
                        xamlUserType.AddEnumValue("Visible", global::Dorbeza.Controls.PagerControl.PagerControlButtonVisibility.Visible);
                        xamlUserType.AddEnumValue("HiddenOnEdge", global::Dorbeza.Controls.PagerControl.PagerControlButtonVisibility.HiddenOnEdge);
                        xamlUserType.AddEnumValue("Hidden", global::Dorbeza.Controls.PagerControl.PagerControlButtonVisibility.Hidden);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 137:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 138: // Dorbeza.Controls.PagerControlTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_138_PagerControlTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 139: // Dorbeza.Controls.ElementList
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_139_ElementList;
                        xamlUserType.StaticInitializer= StaticInitializer_139_ElementList;
                        xamlUserType.AddMemberName("Source");
                        xamlUserType.AddMemberName("IsLoading");
                        xamlUserType.AddMemberName("ErrorInfo");
                        xamlUserType.AddMemberName("SelectedPageIndex");
                        xamlUserType.AddMemberName("NumberOfPages");
                        xamlUserType.AddMemberName("RefreshCommand");
                        xamlUserType.AddMemberName("QuickPayEnabled");
                        xamlUserType.AddMemberName("SelectedElementsCount");
                        xamlUserType.AddMemberName("HasSelectedElements");
                        xamlUserType.AddMemberName("PurchaseElementIds");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 140:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 141: // System.Collections.ObjectModel.ObservableCollection`1<Dorbeza.Models.Products.Stubs.ElementStub>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Dorbeza.Models.Products.Stubs.ElementStub>"));
                        xamlUserType.StaticInitializer= StaticInitializer_141_ObservableCollection;
                        xamlUserType.CollectionAdd = VectorAdd_141_ObservableCollection;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 142: // System.Collections.ObjectModel.Collection`1<Dorbeza.Models.Products.Stubs.ElementStub>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_142_Collection;
                        xamlUserType.StaticInitializer= StaticInitializer_142_Collection;
                        xamlUserType.CollectionAdd = VectorAdd_142_Collection;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 143:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_143_IRelayCommand;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 144:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_144_IAsyncRelayCommand;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 145: // Dorbeza.CosmosClient.ImageAsset
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_145_ImageAsset;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 146:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.StaticInitializer= StaticInitializer_146_DorbezaVersion;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 147: // Dorbeza.CosmosV2.ProductVariant
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_147_ProductVariant;
                        xamlUserType.AddEnumValue("Beta", global::Dorbeza.CosmosV2.ProductVariant.Beta);
                        xamlUserType.AddEnumValue("Inreview", global::Dorbeza.CosmosV2.ProductVariant.Inreview);
                        xamlUserType.AddEnumValue("Release", global::Dorbeza.CosmosV2.ProductVariant.Release);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 148: // Dorbeza.Controls.ErrorInfo
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_148_ErrorInfo;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 149: // System.Collections.Generic.IEnumerable`1<Dorbeza.Models.Products.Stubs.ElementStub>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_149_IEnumerable;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 150: // Dorbeza.Controls.ElementsStatusBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_150_ElementsStatusBar;
                        xamlUserType.StaticInitializer= StaticInitializer_150_ElementsStatusBar;
                        xamlUserType.AddMemberName("FormattedPrice");
                        xamlUserType.AddMemberName("ClearSelectionCommand");
                        xamlUserType.AddMemberName("AddSelectedToFavoritesCommand");
                        xamlUserType.AddMemberName("SelectedItemsCount");
                        xamlUserType.AddMemberName("PurchaseIds");
                        xamlUserType.AddMemberName("QuickPayEnabled");
                        xamlUserType.AddMemberName("QuickPayProcessing");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 151: // Dorbeza.Controls.ElementKeyFilterTextConverter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_151_ElementKeyFilterTextConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_151_ElementKeyFilterTextConverter;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 152:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Button"));
                        xamlUserType.Activator = Activate_152_DropDownButton;
                        xamlUserType.StaticInitializer= StaticInitializer_152_DropDownButton;
                        xamlType = xamlUserType;
                    }
                    break;
                case 153:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 154: // Microsoft.UI.Xaml.Controls.LinedFlowLayout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                        xamlUserType.Activator = Activate_154_LinedFlowLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_154_LinedFlowLayout;
                        xamlUserType.AddMemberName("ItemsStretch");
                        xamlUserType.AddMemberName("LineSpacing");
                        xamlUserType.AddMemberName("MinItemSpacing");
                        xamlUserType.AddMemberName("ActualLineHeight");
                        xamlUserType.AddMemberName("ItemsJustification");
                        xamlUserType.AddMemberName("LineHeight");
                        xamlUserType.AddMemberName("RequestedRangeLength");
                        xamlUserType.AddMemberName("RequestedRangeStartIndex");
                        xamlType = xamlUserType;
                    }
                    break;
                case 155: // Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsStretch
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_155_LinedFlowLayoutItemsStretch;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsStretch.None);
                        xamlUserType.AddEnumValue("Fill", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsStretch.Fill);
                        xamlType = xamlUserType;
                    }
                    break;
                case 156: // Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_156_LinedFlowLayoutItemsJustification;
                        xamlUserType.AddEnumValue("Start", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.Start);
                        xamlUserType.AddEnumValue("Center", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.Center);
                        xamlUserType.AddEnumValue("End", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.End);
                        xamlUserType.AddEnumValue("SpaceAround", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.SpaceAround);
                        xamlUserType.AddEnumValue("SpaceBetween", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.SpaceBetween);
                        xamlUserType.AddEnumValue("SpaceEvenly", global::Microsoft.UI.Xaml.Controls.LinedFlowLayoutItemsJustification.SpaceEvenly);
                        xamlType = xamlUserType;
                    }
                    break;
                case 157:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewBase"));
                        xamlUserType.Activator = Activate_157_Segmented;
                        xamlUserType.StaticInitializer= StaticInitializer_157_Segmented;

                        xamlType = xamlUserType;
                    }
                    break;
                case 158:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 159:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 160: // CommunityToolkit.WinUI.Controls.SwitchPresenter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentPresenter"));
                        xamlUserType.Activator = Activate_160_SwitchPresenter;
                        xamlUserType.StaticInitializer= StaticInitializer_160_SwitchPresenter;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Controls.SwitchPresenter.SwitchCases");
                        xamlUserType.AddMemberName("SwitchCases");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("CurrentCase");
                        xamlUserType.AddMemberName("TargetType");
                        xamlType = xamlUserType;
                    }
                    break;
                case 161:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 162:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                        xamlUserType.StaticInitializer= StaticInitializer_162_CaseCollection;
                        xamlUserType.CollectionAdd = VectorAdd_162_CaseCollection;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 163: // CommunityToolkit.WinUI.Controls.Case
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.Activator = Activate_163_Case;
                        xamlUserType.StaticInitializer= StaticInitializer_163_Case;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Controls.Case.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("IsDefault");
                        xamlType = xamlUserType;
                    }
                    break;
                case 164: // System.Type
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Reflection.MemberInfo"));
                        xamlUserType.StaticInitializer= StaticInitializer_164_Type;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 165: // System.Reflection.MemberInfo
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_165_MemberInfo;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 166: // CommunityToolkit.WinUI.Controls.RangeSelector
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_166_RangeSelector;
                        xamlUserType.StaticInitializer= StaticInitializer_166_RangeSelector;
                        xamlUserType.AddMemberName("Maximum");
                        xamlUserType.AddMemberName("Minimum");
                        xamlUserType.AddMemberName("RangeEnd");
                        xamlUserType.AddMemberName("RangeStart");
                        xamlUserType.AddMemberName("StepFrequency");
                        xamlType = xamlUserType;
                    }
                    break;
                case 167: // Microsoft.UI.Xaml.Controls.NumberBox
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_167_NumberBox;
                        xamlUserType.StaticInitializer= StaticInitializer_167_NumberBox;
                        xamlUserType.AddMemberName("SpinButtonPlacementMode");
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("AcceptsExpression");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Header");
                        xamlUserType.AddMemberName("HeaderTemplate");
                        xamlUserType.AddMemberName("IsWrapEnabled");
                        xamlUserType.AddMemberName("LargeChange");
                        xamlUserType.AddMemberName("Maximum");
                        xamlUserType.AddMemberName("Minimum");
                        xamlUserType.AddMemberName("NumberFormatter");
                        xamlUserType.AddMemberName("PlaceholderText");
                        xamlUserType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                        xamlUserType.AddMemberName("SelectionFlyout");
                        xamlUserType.AddMemberName("SelectionHighlightColor");
                        xamlUserType.AddMemberName("SmallChange");
                        xamlUserType.AddMemberName("Text");
                        xamlUserType.AddMemberName("TextReadingOrder");
                        xamlUserType.AddMemberName("ValidationMode");
                        xamlType = xamlUserType;
                    }
                    break;
                case 168: // Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_168_NumberBoxSpinButtonPlacementMode;
                        xamlUserType.AddEnumValue("Hidden", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                        xamlUserType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                        xamlUserType.AddEnumValue("Inline", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                        xamlType = xamlUserType;
                    }
                    break;
                case 169:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_169_INumberFormatter2;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 170:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 171:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 172:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 173: // Microsoft.UI.Xaml.Controls.NumberBoxValidationMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_173_NumberBoxValidationMode;
                        xamlUserType.AddEnumValue("InvalidInputOverwritten", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                        xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                        xamlType = xamlUserType;
                    }
                    break;
                case 174:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                        xamlUserType.Activator = Activate_174_SegmentedItem;
                        xamlUserType.StaticInitializer= StaticInitializer_174_SegmentedItem;
                        xamlUserType.AddMemberName("Icon");
                        xamlType = xamlUserType;
                    }
                    break;
                case 175:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 176: // Dorbeza.Controls.FilterBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_176_FilterBar;
                        xamlUserType.StaticInitializer= StaticInitializer_176_FilterBar;
                        xamlUserType.AddMemberName("Filter");
                        xamlUserType.AddMemberName("FilterChangedCommand");
                        xamlUserType.AddMemberName("DisplayTextFilter");
                        xamlUserType.AddMemberName("QuickPayAllowed");
                        xamlUserType.AddMemberName("QuickPayEnabled");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 177: // Dorbeza.Models.ElementFilter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_177_ElementFilter;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 178: // Dorbeza.Controls.Footer
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_178_Footer;
                        xamlUserType.StaticInitializer= StaticInitializer_178_Footer;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 179: // Microsoft.UI.Xaml.Controls.PipsPager
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_179_PipsPager;
                        xamlUserType.StaticInitializer= StaticInitializer_179_PipsPager;
                        xamlUserType.AddMemberName("MaxVisiblePips");
                        xamlUserType.AddMemberName("NumberOfPages");
                        xamlUserType.AddMemberName("NextButtonStyle");
                        xamlUserType.AddMemberName("NextButtonVisibility");
                        xamlUserType.AddMemberName("NormalPipStyle");
                        xamlUserType.AddMemberName("Orientation");
                        xamlUserType.AddMemberName("PreviousButtonStyle");
                        xamlUserType.AddMemberName("PreviousButtonVisibility");
                        xamlUserType.AddMemberName("SelectedPageIndex");
                        xamlUserType.AddMemberName("SelectedPipStyle");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlUserType.AddMemberName("WrapMode");
                        xamlType = xamlUserType;
                    }
                    break;
                case 180: // Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_180_PipsPagerButtonVisibility;
                        xamlUserType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.Visible);
                        xamlUserType.AddEnumValue("VisibleOnPointerOver", global::Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.VisibleOnPointerOver);
                        xamlUserType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.Collapsed);
                        xamlType = xamlUserType;
                    }
                    break;
                case 181: // Microsoft.UI.Xaml.Controls.PipsPagerTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_181_PipsPagerTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 182: // Microsoft.UI.Xaml.Controls.PipsPagerWrapMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_182_PipsPagerWrapMode;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.PipsPagerWrapMode.None);
                        xamlUserType.AddEnumValue("Wrap", global::Microsoft.UI.Xaml.Controls.PipsPagerWrapMode.Wrap);
                        xamlType = xamlUserType;
                    }
                    break;
                case 183: // Dorbeza.Controls.HorizontalSectionLayout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NonVirtualizingLayout"));
                        xamlUserType.Activator = Activate_183_HorizontalSectionLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_183_HorizontalSectionLayout;
                        xamlUserType.AddMemberName("Padding");
                        xamlUserType.AddMemberName("HorizontalSectionSpacing");
                        xamlUserType.AddMemberName("PreferredControlWidth");
                        xamlUserType.AddMemberName("NumberOfGroups");
                        xamlUserType.AddMemberName("GroupSize");
                        xamlUserType.AddMemberName("GroupSpacing");
                        xamlUserType.AddMemberName("PreferredControlSpacing");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 184: // Microsoft.UI.Xaml.Controls.NonVirtualizingLayout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                        xamlUserType.Activator = Activate_184_NonVirtualizingLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_184_NonVirtualizingLayout;

                        xamlType = xamlUserType;
                    }
                    break;
                case 185:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_185_VisualExtensions;
                        xamlUserType.AddMemberName("Opacity");
                        xamlUserType.AddMemberName("AnchorPoint");
                        xamlUserType.AddMemberName("CenterPoint");
                        xamlUserType.AddMemberName("Offset");
                        xamlUserType.AddMemberName("Translation");
                        xamlUserType.AddMemberName("RotationAngle");
                        xamlUserType.AddMemberName("RotationAngleInDegrees");
                        xamlUserType.AddMemberName("RotationAxis");
                        xamlUserType.AddMemberName("Scale");
                        xamlUserType.AddMemberName("Size");
                        xamlUserType.AddMemberName("NormalizedCenterPoint");
                        xamlType = xamlUserType;
                    }
                    break;
                case 186: // Microsoft.UI.Xaml.Media.RadialGradientBrush
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                        xamlUserType.Activator = Activate_186_RadialGradientBrush;
                        xamlUserType.StaticInitializer= StaticInitializer_186_RadialGradientBrush;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Media.RadialGradientBrush.GradientStops");
                        xamlUserType.AddMemberName("GradientStops");
                        xamlUserType.AddMemberName("Center");
                        xamlUserType.AddMemberName("GradientOrigin");
                        xamlUserType.AddMemberName("InterpolationSpace");
                        xamlUserType.AddMemberName("MappingMode");
                        xamlUserType.AddMemberName("RadiusX");
                        xamlUserType.AddMemberName("RadiusY");
                        xamlUserType.AddMemberName("SpreadMethod");
                        xamlType = xamlUserType;
                    }
                    break;
                case 187:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_187_IObservableVector;
                        xamlUserType.CollectionAdd = VectorAdd_187_IObservableVector;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 188:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 189:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 190: // Microsoft.UI.Composition.CompositionColorSpace
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_190_CompositionColorSpace;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Composition.CompositionColorSpace.Auto);
                        xamlUserType.AddEnumValue("Hsl", global::Microsoft.UI.Composition.CompositionColorSpace.Hsl);
                        xamlUserType.AddEnumValue("Rgb", global::Microsoft.UI.Composition.CompositionColorSpace.Rgb);
                        xamlUserType.AddEnumValue("HslLinear", global::Microsoft.UI.Composition.CompositionColorSpace.HslLinear);
                        xamlUserType.AddEnumValue("RgbLinear", global::Microsoft.UI.Composition.CompositionColorSpace.RgbLinear);
                        xamlType = xamlUserType;
                    }
                    break;
                case 191:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 192:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 193: // Dorbeza.Controls.ModalContainer
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_193_ModalContainer;
                        xamlUserType.StaticInitializer= StaticInitializer_193_ModalContainer;
                        xamlUserType.SetContentPropertyName("Dorbeza.Controls.ModalContainer.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("MinContentWidth");
                        xamlUserType.AddMemberName("MaxContentWidth");
                        xamlUserType.AddMemberName("MinContentHeight");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 194: // Dorbeza.Controls.PageShimmer
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_194_PageShimmer;
                        xamlUserType.StaticInitializer= StaticInitializer_194_PageShimmer;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 195: // Microsoft.UI.Xaml.Controls.ProgressBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                        xamlUserType.Activator = Activate_195_ProgressBar;
                        xamlUserType.StaticInitializer= StaticInitializer_195_ProgressBar;
                        xamlUserType.AddMemberName("IsIndeterminate");
                        xamlUserType.AddMemberName("ShowError");
                        xamlUserType.AddMemberName("ShowPaused");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 196:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 197: // Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_197_ProgressBarTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 198: // Dorbeza.Controls.StatusBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_198_StatusBar;
                        xamlUserType.StaticInitializer= StaticInitializer_198_StatusBar;
                        xamlUserType.AddMemberName("DisplayDownloadBar");
                        xamlUserType.AddMemberName("DisplayPlaybackBar");
                        xamlUserType.AddMemberName("SwitcherIcon");
                        xamlUserType.AddMemberName("DisplayMode");
                        xamlUserType.AddMemberName("DisplaySwitcher");
                        xamlUserType.AddMemberName("SwitcherProgress");
                        xamlUserType.AddMemberName("SwitcherIndeterminate");
                        xamlUserType.AddMemberName("SwitcherDescription");
                        xamlUserType.AddMemberName("DownloadBarMeta");
                        xamlUserType.AddMemberName("PlaybackBarMeta");
                        xamlUserType.AddMemberName("ToggleDisplayCommand");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 199: // Dorbeza.Controls.DisplayBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_199_DisplayBar;
                        xamlUserType.AddEnumValue("Download", global::Dorbeza.Controls.DisplayBar.Download);
                        xamlUserType.AddEnumValue("Playback", global::Dorbeza.Controls.DisplayBar.Playback);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 200: // Dorbeza.Controls.StatusBar.DownloadBarData
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_200_DownloadBarData;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 201: // Dorbeza.Controls.StatusBar.PlaybackBarData
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_201_PlaybackBarData;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 202: // Dorbeza.Controls.ActionBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_202_ActionBar;
                        xamlUserType.StaticInitializer= StaticInitializer_202_ActionBar;
                        xamlUserType.AddMemberName("Product");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 203:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_203_Product;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 204: // Dorbeza.Controls.Changelog
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_204_Changelog;
                        xamlUserType.StaticInitializer= StaticInitializer_204_Changelog;
                        xamlUserType.AddMemberName("Version");
                        xamlUserType.AddMemberName("Text");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 205: // Dorbeza.Controls.FloatingProductHeader
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_205_FloatingProductHeader;
                        xamlUserType.StaticInitializer= StaticInitializer_205_FloatingProductHeader;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("IconImage");
                        xamlUserType.AddMemberName("CoverImage");
                        xamlUserType.AddMemberName("AudioSourceUri");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("IsLoading");
                        xamlUserType.AddMemberName("IsBeta");
                        xamlUserType.AddMemberName("ViewPartnerCommand");
                        xamlUserType.AddMemberName("ShowPricingBadges");
                        xamlUserType.AddMemberName("License");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 206: // Dorbeza.Controls.AudioPreview
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_206_AudioPreview;
                        xamlUserType.StaticInitializer= StaticInitializer_206_AudioPreview;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("AudioSource");
                        xamlUserType.AddMemberName("WaveformData");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 207: // Dorbeza.Controls.ImagePreview
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_207_ImagePreview;
                        xamlUserType.StaticInitializer= StaticInitializer_207_ImagePreview;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 208: // Dorbeza.Controls.VideoPreview
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_208_VideoPreview;
                        xamlUserType.StaticInitializer= StaticInitializer_208_VideoPreview;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Thumbnail");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 209: // Dorbeza.Controls.ProductPreviewTemplateSelector
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                        xamlUserType.Activator = Activate_209_ProductPreviewTemplateSelector;
                        xamlUserType.StaticInitializer= StaticInitializer_209_ProductPreviewTemplateSelector;
                        xamlUserType.AddMemberName("AudioPreviewTemplate");
                        xamlUserType.AddMemberName("ImagePreviewTemplate");
                        xamlUserType.AddMemberName("VideoPreviewTemplate");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 210: // Dorbeza.Controls.ProductGallery
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_210_ProductGallery;
                        xamlUserType.StaticInitializer= StaticInitializer_210_ProductGallery;
                        xamlUserType.AddMemberName("ItemsSource");
                        xamlUserType.AddMemberName("SelectedItemIndex");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 211: // Dorbeza.Controls.ProductHeader
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_211_ProductHeader;
                        xamlUserType.StaticInitializer= StaticInitializer_211_ProductHeader;
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("IconImage");
                        xamlUserType.AddMemberName("CoverImage");
                        xamlUserType.AddMemberName("AudioSourceUri");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("IsLoading");
                        xamlUserType.AddMemberName("IsBeta");
                        xamlUserType.AddMemberName("ViewPartnerCommand");
                        xamlUserType.AddMemberName("ShowPricingBadges");
                        xamlUserType.AddMemberName("License");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 212: // Dorbeza.Controls.ReviewCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_212_ReviewCard;
                        xamlUserType.StaticInitializer= StaticInitializer_212_ReviewCard;
                        xamlUserType.AddMemberName("Heading");
                        xamlUserType.AddMemberName("Text");
                        xamlUserType.AddMemberName("Author");
                        xamlUserType.AddMemberName("MetaDate");
                        xamlUserType.AddMemberName("MetaVersion");
                        xamlUserType.AddMemberName("IsDeleting");
                        xamlUserType.AddMemberName("IsPositive");
                        xamlUserType.AddMemberName("IsDeletable");
                        xamlUserType.AddMemberName("IsAuthor");
                        xamlUserType.AddMemberName("IsExtended");
                        xamlUserType.AddMemberName("ClickCommand");
                        xamlUserType.AddMemberName("ClickCommandParameter");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 213: // Dorbeza.Models.Review
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_213_Review;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 214: // Dorbeza.Extensions.TextExtensions
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_214_TextExtensions;
                        xamlUserType.AddMemberName("FormattedText");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 215:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Media.XamlCompositionEffectBrushBase"));
                        xamlUserType.Activator = Activate_215_BackdropBlurBrush;
                        xamlUserType.StaticInitializer= StaticInitializer_215_BackdropBlurBrush;
                        xamlUserType.AddMemberName("Amount");
                        xamlType = xamlUserType;
                    }
                    break;
                case 216: // Dorbeza.Controls.WalletButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_216_WalletButton;
                        xamlUserType.StaticInitializer= StaticInitializer_216_WalletButton;
                        xamlUserType.AddMemberName("FormattedAmount");
                        xamlUserType.AddMemberName("IsLoading");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 217: // Dorbeza.Controls.UserProfile
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_217_UserProfile;
                        xamlUserType.StaticInitializer= StaticInitializer_217_UserProfile;
                        xamlUserType.AddMemberName("CancelLoginCommand");
                        xamlUserType.AddMemberName("Greeting");
                        xamlUserType.AddMemberName("Image");
                        xamlUserType.AddMemberName("LoginCommand");
                        xamlUserType.AddMemberName("NotificationsCount");
                        xamlUserType.AddMemberName("State");
                        xamlUserType.AddMemberName("LoggedInMenuFlyout");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 218: // Dorbeza.Services.AccountManager.AccountState
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_218_AccountState;
                        xamlUserType.AddEnumValue("SignedOut", global::Dorbeza.Services.AccountManager.AccountState.SignedOut);
                        xamlUserType.AddEnumValue("SignedIn", global::Dorbeza.Services.AccountManager.AccountState.SignedIn);
                        xamlUserType.AddEnumValue("SigningIn", global::Dorbeza.Services.AccountManager.AccountState.SigningIn);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 219: // Dorbeza.Controls.AnalyticsExtensions
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_219_AnalyticsExtensions;
                        xamlUserType.AddMemberName("TrackButtonName");
                        xamlUserType.AddMemberName("ValueHint");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 220: // Dorbeza.Controls.Toolbar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_220_Toolbar;
                        xamlUserType.StaticInitializer= StaticInitializer_220_Toolbar;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.AddMemberName("NavigationFrame");
                        xamlUserType.AddMemberName("SearchCommand");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 221: // Dorbeza.Controls.ToolbarViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_221_ToolbarViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 222: // Dorbeza.ViewModels.ObservableViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_222_ObservableViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 223:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 224: // CommunityToolkit.WinUI.TextBoxExtensions
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_224_TextBoxExtensions;
                        xamlUserType.AddMemberName("Mask");
                        xamlUserType.AddMemberName("MaskPlaceholder");
                        xamlUserType.AddMemberName("CustomMask");
                        xamlUserType.AddMemberName("Regex");
                        xamlUserType.AddMemberName("IsValid");
                        xamlUserType.AddMemberName("ValidationMode");
                        xamlUserType.AddMemberName("ValidationType");
                        xamlUserType.AddMemberName("SurfaceDialOptions");
                        xamlType = xamlUserType;
                    }
                    break;
                case 225: // CommunityToolkit.WinUI.TextBoxExtensions.ValidationMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_225_ValidationMode;
                        xamlUserType.AddEnumValue("Normal", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationMode.Normal);
                        xamlUserType.AddEnumValue("Forced", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationMode.Forced);
                        xamlUserType.AddEnumValue("Dynamic", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationMode.Dynamic);
                        xamlType = xamlUserType;
                    }
                    break;
                case 226: // CommunityToolkit.WinUI.TextBoxExtensions.ValidationType
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_226_ValidationType;
                        xamlUserType.AddEnumValue("Custom", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.Custom);
                        xamlUserType.AddEnumValue("Email", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.Email);
                        xamlUserType.AddEnumValue("Number", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.Number);
                        xamlUserType.AddEnumValue("Decimal", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.Decimal);
                        xamlUserType.AddEnumValue("Characters", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.Characters);
                        xamlUserType.AddEnumValue("PhoneNumber", global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType.PhoneNumber);
                        xamlType = xamlUserType;
                    }
                    break;
                case 227: // CommunityToolkit.WinUI.Extensions.SurfaceDialOptions
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_227_SurfaceDialOptions;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 228: // Dorbeza.Controls.OutlineToggleButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ToggleButton"));
                        xamlUserType.Activator = Activate_228_OutlineToggleButton;
                        xamlUserType.StaticInitializer= StaticInitializer_228_OutlineToggleButton;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 229:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 230:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_230_GroupedToggleButton;

                        xamlUserType.AddMemberName("GroupName");
                        xamlUserType.AddMemberName("GroupParent");
                        xamlUserType.AddMemberName("AllowNoneChecked");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 231: // Dorbeza.Controls.WalletFlyout
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_231_WalletFlyout;
                        xamlUserType.StaticInitializer= StaticInitializer_231_WalletFlyout;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 232: // Dorbeza.Services.AccountManager.WalletViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_232_WalletViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 233: // Dorbeza.Controls.AccentToggleButton
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ToggleButton"));
                        xamlUserType.Activator = Activate_233_AccentToggleButton;
                        xamlUserType.StaticInitializer= StaticInitializer_233_AccentToggleButton;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 234: // Microsoft.UI.Xaml.Controls.SelectorBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_234_SelectorBar;
                        xamlUserType.StaticInitializer= StaticInitializer_234_SelectorBar;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.SelectorBar.Items");
                        xamlUserType.AddMemberName("Items");
                        xamlUserType.AddMemberName("SelectedItem");
                        xamlType = xamlUserType;
                    }
                    break;
                case 235: // System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.SelectorBarItem>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_235_IList;
                        xamlUserType.CollectionAdd = VectorAdd_235_IList;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 236: // Microsoft.UI.Xaml.Controls.SelectorBarItem
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemContainer"));
                        xamlUserType.Activator = Activate_236_SelectorBarItem;
                        xamlUserType.StaticInitializer= StaticInitializer_236_SelectorBarItem;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemContainer.Child");
                        xamlUserType.AddMemberName("Text");
                        xamlUserType.AddMemberName("Icon");
                        xamlType = xamlUserType;
                    }
                    break;
                case 237: // Microsoft.UI.Xaml.Controls.ItemContainer
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_237_ItemContainer;
                        xamlUserType.StaticInitializer= StaticInitializer_237_ItemContainer;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemContainer.Child");
                        xamlUserType.AddMemberName("Child");
                        xamlUserType.AddMemberName("IsSelected");
                        xamlType = xamlUserType;
                    }
                    break;
                case 238:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_238_FocusTracker;
                        xamlUserType.StaticInitializer= StaticInitializer_238_FocusTracker;
                        xamlUserType.AddMemberName("IsActive");
                        xamlType = xamlUserType;
                    }
                    break;
                case 239: // Dorbeza.Controls.DebugWindowView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_239_DebugWindowView;
                        xamlUserType.StaticInitializer= StaticInitializer_239_DebugWindowView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 240: // Dorbeza.Controls.DebugWindowViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_240_DebugWindowViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 241: // Dorbeza.Controls.AccountRequiredModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_241_AccountRequiredModal;
                        xamlUserType.StaticInitializer= StaticInitializer_241_AccountRequiredModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 242: // Dorbeza.ViewModels.Modals.AccountRequiredModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.AccountRequiredModalViewModel.AccountRequiredModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_242_AccountRequiredModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 243: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.AccountRequiredModalViewModel.AccountRequiredModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_243_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 244: // Dorbeza.ViewModels.Modals.BaseObservableModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_244_BaseObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 245: // Dorbeza.Controls.BannerModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_245_BannerModal;
                        xamlUserType.StaticInitializer= StaticInitializer_245_BannerModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 246: // Dorbeza.ViewModels.Modals.BannerModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.BannerModalViewModel.BannerModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_246_BannerModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 247: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.BannerModalViewModel.BannerModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_247_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 248: // Dorbeza.Models.PurchaseOptionDisplayType
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_248_PurchaseOptionDisplayType;
                        xamlUserType.AddEnumValue("Purchase", global::Dorbeza.Models.PurchaseOptionDisplayType.Purchase);
                        xamlUserType.AddEnumValue("DiscountedPurchase", global::Dorbeza.Models.PurchaseOptionDisplayType.DiscountedPurchase);
                        xamlUserType.AddEnumValue("Subscription", global::Dorbeza.Models.PurchaseOptionDisplayType.Subscription);
                        xamlUserType.AddEnumValue("Trial", global::Dorbeza.Models.PurchaseOptionDisplayType.Trial);
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 249:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_249_ItemsView;
                        xamlUserType.StaticInitializer= StaticInitializer_249_ItemsView;
                        xamlUserType.AddMemberName("IsItemInvokedEnabled");
                        xamlUserType.AddMemberName("ItemTemplate");
                        xamlUserType.AddMemberName("ItemsSource");
                        xamlUserType.AddMemberName("SelectionMode");
                        xamlUserType.AddMemberName("Layout");
                        xamlUserType.AddMemberName("CurrentItemIndex");
                        xamlUserType.AddMemberName("ItemTransitionProvider");
                        xamlUserType.AddMemberName("ScrollView");
                        xamlUserType.AddMemberName("SelectedItem");
                        xamlUserType.AddMemberName("SelectedItems");
                        xamlUserType.AddMemberName("VerticalScrollController");
                        xamlType = xamlUserType;
                    }
                    break;
                case 250:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 251: // Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_251_ItemsViewSelectionMode;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode.None);
                        xamlUserType.AddEnumValue("Single", global::Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode.Single);
                        xamlUserType.AddEnumValue("Multiple", global::Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode.Multiple);
                        xamlUserType.AddEnumValue("Extended", global::Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode.Extended);
                        xamlType = xamlUserType;
                    }
                    break;
                case 252: // Microsoft.UI.Xaml.Controls.ScrollView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_252_ScrollView;
                        xamlUserType.StaticInitializer= StaticInitializer_252_ScrollView;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ScrollView.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("VerticalAnchorRatio");
                        xamlUserType.AddMemberName("ComputedHorizontalScrollBarVisibility");
                        xamlUserType.AddMemberName("ComputedHorizontalScrollMode");
                        xamlUserType.AddMemberName("ComputedVerticalScrollBarVisibility");
                        xamlUserType.AddMemberName("ComputedVerticalScrollMode");
                        xamlUserType.AddMemberName("ContentOrientation");
                        xamlUserType.AddMemberName("CurrentAnchor");
                        xamlUserType.AddMemberName("ExpressionAnimationSources");
                        xamlUserType.AddMemberName("ExtentHeight");
                        xamlUserType.AddMemberName("ExtentWidth");
                        xamlUserType.AddMemberName("HorizontalAnchorRatio");
                        xamlUserType.AddMemberName("HorizontalOffset");
                        xamlUserType.AddMemberName("HorizontalScrollBarVisibility");
                        xamlUserType.AddMemberName("HorizontalScrollChainMode");
                        xamlUserType.AddMemberName("HorizontalScrollMode");
                        xamlUserType.AddMemberName("HorizontalScrollRailMode");
                        xamlUserType.AddMemberName("IgnoredInputKinds");
                        xamlUserType.AddMemberName("MaxZoomFactor");
                        xamlUserType.AddMemberName("MinZoomFactor");
                        xamlUserType.AddMemberName("ScrollPresenter");
                        xamlUserType.AddMemberName("ScrollableHeight");
                        xamlUserType.AddMemberName("ScrollableWidth");
                        xamlUserType.AddMemberName("State");
                        xamlUserType.AddMemberName("VerticalOffset");
                        xamlUserType.AddMemberName("VerticalScrollBarVisibility");
                        xamlUserType.AddMemberName("VerticalScrollChainMode");
                        xamlUserType.AddMemberName("VerticalScrollMode");
                        xamlUserType.AddMemberName("VerticalScrollRailMode");
                        xamlUserType.AddMemberName("ViewportHeight");
                        xamlUserType.AddMemberName("ViewportWidth");
                        xamlUserType.AddMemberName("ZoomChainMode");
                        xamlUserType.AddMemberName("ZoomFactor");
                        xamlUserType.AddMemberName("ZoomMode");
                        xamlType = xamlUserType;
                    }
                    break;
                case 253: // System.Collections.Generic.IReadOnlyList`1<Microsoft.UI.Xaml.Controls.INonRealizedItemsRange>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_253_IReadOnlyList;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 254: // Microsoft.UI.Xaml.Controls.IScrollController
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_254_IScrollController;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 255: // Dorbeza.Controls.ConfirmPurchaseModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_255_ConfirmPurchaseModal;
                        xamlUserType.StaticInitializer= StaticInitializer_255_ConfirmPurchaseModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 256: // Dorbeza.ViewModels.Modals.ConfirmPurchaseModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_256_ConfirmPurchaseModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 257: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_257_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 258: // Dorbeza.Controls.InteractionBlockingLoadingModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_258_InteractionBlockingLoadingModal;
                        xamlUserType.StaticInitializer= StaticInitializer_258_InteractionBlockingLoadingModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 259: // Dorbeza.ViewModels.Modals.InteractionBlockingLoadingModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_259_InteractionBlockingLoadingModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 260: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_260_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 261: // Dorbeza.Controls.PermissionModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_261_PermissionModal;
                        xamlUserType.StaticInitializer= StaticInitializer_261_PermissionModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 262: // Dorbeza.ViewModels.Modals.PermissionModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.PermissionModalViewModel.PermissionModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_262_PermissionModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 263: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.PermissionModalViewModel.PermissionModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_263_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 264: // Dorbeza.Controls.ProductReviewsModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_264_ProductReviewsModal;
                        xamlUserType.StaticInitializer= StaticInitializer_264_ProductReviewsModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 265: // Dorbeza.ViewModels.Modals.ProductReviewsModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.ProductReviewsModalViewModel.ProductReviewsModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_265_ProductReviewsModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 266: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.ProductReviewsModalViewModel.ProductReviewsModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_266_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 267: // Dorbeza.Controls.RegistrationModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_267_RegistrationModal;
                        xamlUserType.StaticInitializer= StaticInitializer_267_RegistrationModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 268: // Dorbeza.ViewModels.Modals.RegistrationModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.RegistrationModalViewModel.RegistrationModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_268_RegistrationModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 269: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.RegistrationModalViewModel.RegistrationModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_269_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 270: // Dorbeza.Controls.ContentView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentPresenter"));
                        xamlUserType.Activator = Activate_270_ContentView;
                        xamlUserType.StaticInitializer= StaticInitializer_270_ContentView;
                        xamlUserType.SetContentPropertyName("Dorbeza.Controls.ContentView.PrimaryContent");
                        xamlUserType.AddMemberName("PrimaryContent");
                        xamlUserType.AddMemberName("IsError");
                        xamlUserType.AddMemberName("IsLoading");
                        xamlUserType.AddMemberName("LoadingContent");
                        xamlUserType.AddMemberName("ErrorContent");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 271: // Dorbeza.Controls.SubmitReviewModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_271_SubmitReviewModal;
                        xamlUserType.StaticInitializer= StaticInitializer_271_SubmitReviewModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 272: // Dorbeza.ViewModels.Modals.SubmitReviewModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SubmitReviewModalViewModel.SubmitReviewModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_272_SubmitReviewModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 273: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SubmitReviewModalViewModel.SubmitReviewModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_273_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 274:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 275: // Microsoft.UI.Xaml.Controls.ScrollingScrollMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_275_ScrollingScrollMode;
                        xamlUserType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.ScrollingScrollMode.Enabled);
                        xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.ScrollingScrollMode.Disabled);
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.ScrollingScrollMode.Auto);
                        xamlType = xamlUserType;
                    }
                    break;
                case 276: // Microsoft.UI.Xaml.Controls.ScrollingContentOrientation
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_276_ScrollingContentOrientation;
                        xamlUserType.AddEnumValue("Vertical", global::Microsoft.UI.Xaml.Controls.ScrollingContentOrientation.Vertical);
                        xamlUserType.AddEnumValue("Horizontal", global::Microsoft.UI.Xaml.Controls.ScrollingContentOrientation.Horizontal);
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.ScrollingContentOrientation.None);
                        xamlUserType.AddEnumValue("Both", global::Microsoft.UI.Xaml.Controls.ScrollingContentOrientation.Both);
                        xamlType = xamlUserType;
                    }
                    break;
                case 277: // Microsoft.UI.Composition.CompositionPropertySet
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Composition.CompositionObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_277_CompositionPropertySet;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 278: // Microsoft.UI.Composition.CompositionObject
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_278_CompositionObject;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 279: // Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_279_ScrollingScrollBarVisibility;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility.Auto);
                        xamlUserType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility.Visible);
                        xamlUserType.AddEnumValue("Hidden", global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility.Hidden);
                        xamlType = xamlUserType;
                    }
                    break;
                case 280: // Microsoft.UI.Xaml.Controls.ScrollingChainMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_280_ScrollingChainMode;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.ScrollingChainMode.Auto);
                        xamlUserType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.ScrollingChainMode.Always);
                        xamlUserType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.ScrollingChainMode.Never);
                        xamlType = xamlUserType;
                    }
                    break;
                case 281: // Microsoft.UI.Xaml.Controls.ScrollingRailMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_281_ScrollingRailMode;
                        xamlUserType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.ScrollingRailMode.Enabled);
                        xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.ScrollingRailMode.Disabled);
                        xamlType = xamlUserType;
                    }
                    break;
                case 282: // Microsoft.UI.Xaml.Controls.ScrollingInputKinds
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_282_ScrollingInputKinds;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.None);
                        xamlUserType.AddEnumValue("Touch", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.Touch);
                        xamlUserType.AddEnumValue("Pen", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.Pen);
                        xamlUserType.AddEnumValue("MouseWheel", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.MouseWheel);
                        xamlUserType.AddEnumValue("Keyboard", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.Keyboard);
                        xamlUserType.AddEnumValue("Gamepad", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.Gamepad);
                        xamlUserType.AddEnumValue("All", global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds.All);
                        xamlType = xamlUserType;
                    }
                    break;
                case 283: // Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                        xamlUserType.StaticInitializer= StaticInitializer_283_ScrollPresenter;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlType = xamlUserType;
                    }
                    break;
                case 284: // Microsoft.UI.Xaml.Controls.ScrollingInteractionState
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_284_ScrollingInteractionState;
                        xamlUserType.AddEnumValue("Idle", global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState.Idle);
                        xamlUserType.AddEnumValue("Interaction", global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState.Interaction);
                        xamlUserType.AddEnumValue("Inertia", global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState.Inertia);
                        xamlUserType.AddEnumValue("Animation", global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState.Animation);
                        xamlType = xamlUserType;
                    }
                    break;
                case 285:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 286: // Microsoft.UI.Xaml.Controls.ScrollingZoomMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_286_ScrollingZoomMode;
                        xamlUserType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.ScrollingZoomMode.Enabled);
                        xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.ScrollingZoomMode.Disabled);
                        xamlType = xamlUserType;
                    }
                    break;
                case 287: // Dorbeza.Controls.SupportMessageTemplateSelector
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                        xamlUserType.Activator = Activate_287_SupportMessageTemplateSelector;
                        xamlUserType.StaticInitializer= StaticInitializer_287_SupportMessageTemplateSelector;
                        xamlUserType.AddMemberName("UserMessageTemplate");
                        xamlUserType.AddMemberName("AssistantMessageTemplate");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 288: // CommunityToolkit.Labs.WinUI.Layouts.UniformGrid
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                        xamlUserType.Activator = Activate_288_UniformGrid;
                        xamlUserType.StaticInitializer= StaticInitializer_288_UniformGrid;
                        xamlUserType.AddMemberName("Rows");
                        xamlUserType.AddMemberName("Columns");
                        xamlUserType.AddMemberName("FirstColumn");
                        xamlUserType.AddMemberName("Orientation");
                        xamlUserType.AddMemberName("AutoLayout");
                        xamlType = xamlUserType;
                    }
                    break;
                case 289:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 290:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 291: // System.Nullable`1<Boolean>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.ValueType"));
                        xamlUserType.SetBoxedType(GetXamlTypeByName("Boolean"));
                        xamlUserType.BoxInstance = new BoxInstanceMethod( xamlUserType.BoxType<global::System.Boolean>);
                        xamlUserType.StaticInitializer= StaticInitializer_291_Nullable;
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 292: // Dorbeza.Controls.SupportModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_292_SupportModal;
                        xamlUserType.StaticInitializer= StaticInitializer_292_SupportModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 293: // Dorbeza.ViewModels.Modals.SupportModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SupportModalViewModel.SupportModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_293_SupportModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 294: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SupportModalViewModel.SupportModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_294_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 295: // Dorbeza.Controls.SurveyModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_295_SurveyModal;
                        xamlUserType.StaticInitializer= StaticInitializer_295_SurveyModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 296: // Dorbeza.ViewModels.Modals.SurveyModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SurveyModalViewModel.SurveyModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_296_SurveyModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 297: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.SurveyModalViewModel.SurveyModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_297_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 298: // Dorbeza.Controls.TextModal
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.Activator = Activate_298_TextModal;
                        xamlUserType.StaticInitializer= StaticInitializer_298_TextModal;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 299: // Dorbeza.ViewModels.Modals.TextModalViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.TextModalViewModel.TextModalArgs>"));
                        xamlUserType.StaticInitializer= StaticInitializer_299_TextModalViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 300: // Dorbeza.ViewModels.Modals.ObservableModalViewModel`1<Dorbeza.ViewModels.Modals.TextModalViewModel.TextModalArgs>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.Modals.BaseObservableModalViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_300_ObservableModalViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 301: // Dorbeza.Controls.ButtonsResourceDictionary
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                        xamlUserType.Activator = Activate_301_ButtonsResourceDictionary;
                        xamlUserType.StaticInitializer= StaticInitializer_301_ButtonsResourceDictionary;
                        xamlUserType.DictionaryAdd = MapAdd_301_ButtonsResourceDictionary;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 302:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                        xamlUserType.Activator = Activate_302_UniformGridLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_302_UniformGridLayout;
                        xamlUserType.AddMemberName("ItemsStretch");
                        xamlUserType.AddMemberName("MinColumnSpacing");
                        xamlUserType.AddMemberName("MinItemWidth");
                        xamlUserType.AddMemberName("MinRowSpacing");
                        xamlUserType.AddMemberName("ItemsJustification");
                        xamlUserType.AddMemberName("MaximumRowsOrColumns");
                        xamlUserType.AddMemberName("MinItemHeight");
                        xamlUserType.AddMemberName("Orientation");
                        xamlType = xamlUserType;
                    }
                    break;
                case 303: // Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_303_UniformGridLayoutItemsStretch;
                        xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.None);
                        xamlUserType.AddEnumValue("Fill", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.Fill);
                        xamlUserType.AddEnumValue("Uniform", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.Uniform);
                        xamlType = xamlUserType;
                    }
                    break;
                case 304: // Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_304_UniformGridLayoutItemsJustification;
                        xamlUserType.AddEnumValue("Start", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.Start);
                        xamlUserType.AddEnumValue("Center", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.Center);
                        xamlUserType.AddEnumValue("End", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.End);
                        xamlUserType.AddEnumValue("SpaceAround", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceAround);
                        xamlUserType.AddEnumValue("SpaceBetween", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceBetween);
                        xamlUserType.AddEnumValue("SpaceEvenly", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceEvenly);
                        xamlType = xamlUserType;
                    }
                    break;
                case 305: // Dorbeza.Views.DynamicProductsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_305_DynamicProductsView;
                        xamlUserType.StaticInitializer= StaticInitializer_305_DynamicProductsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 306:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 307: // Dorbeza.ViewModels.DynamicProductsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_307_DynamicProductsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 308: // Dorbeza.ViewModels.SectionBaseViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.BaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_308_SectionBaseViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 309: // Dorbeza.ViewModels.BaseViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_309_BaseViewModel;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 310: // Dorbeza.Views.ElementPackDetailView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_310_ElementPackDetailView;
                        xamlUserType.StaticInitializer= StaticInitializer_310_ElementPackDetailView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 311: // Dorbeza.ViewModels.ElementPackDetailViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.BaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_311_ElementPackDetailViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 312: // Microsoft.UI.Xaml.Controls.NavigationViewItem
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                        xamlUserType.Activator = Activate_312_NavigationViewItem;
                        xamlUserType.StaticInitializer= StaticInitializer_312_NavigationViewItem;
                        xamlUserType.AddMemberName("Icon");
                        xamlUserType.AddMemberName("InfoBadge");
                        xamlUserType.AddMemberName("CompactPaneLength");
                        xamlUserType.AddMemberName("HasUnrealizedChildren");
                        xamlUserType.AddMemberName("IsChildSelected");
                        xamlUserType.AddMemberName("IsExpanded");
                        xamlUserType.AddMemberName("MenuItems");
                        xamlUserType.AddMemberName("MenuItemsSource");
                        xamlUserType.AddMemberName("SelectsOnInvoked");
                        xamlType = xamlUserType;
                    }
                    break;
                case 313: // Microsoft.UI.Xaml.Controls.NavigationViewItemBase
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        xamlUserType.StaticInitializer= StaticInitializer_313_NavigationViewItemBase;
                        xamlUserType.AddMemberName("IsSelected");
                        xamlType = xamlUserType;
                    }
                    break;
                case 314: // Microsoft.UI.Xaml.Controls.InfoBadge
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_314_InfoBadge;
                        xamlUserType.StaticInitializer= StaticInitializer_314_InfoBadge;
                        xamlUserType.AddMemberName("Value");
                        xamlUserType.AddMemberName("IconSource");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 315: // System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.NavigationViewItemBase>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_315_IList;
                        xamlUserType.CollectionAdd = VectorAdd_315_IList;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 316: // Microsoft.UI.Xaml.Controls.NavigationViewItemPresenter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        xamlUserType.Activator = Activate_316_NavigationViewItemPresenter;
                        xamlUserType.StaticInitializer= StaticInitializer_316_NavigationViewItemPresenter;
                        xamlUserType.AddMemberName("Icon");
                        xamlUserType.AddMemberName("InfoBadge");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 317: // Microsoft.UI.Xaml.Controls.NavigationViewItemPresenterTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_317_NavigationViewItemPresenterTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 318: // CommunityToolkit.WinUI.AnimatedChevronUpDownSmallVisualSource
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_318_AnimatedChevronUpDownSmallVisualSource;
                        xamlUserType.StaticInitializer= StaticInitializer_318_AnimatedChevronUpDownSmallVisualSource;
                        xamlUserType.AddMemberName("Markers");
                        xamlType = xamlUserType;
                    }
                    break;
                case 319: // Microsoft.UI.Xaml.Controls.TeachingTip
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        xamlUserType.Activator = Activate_319_TeachingTip;
                        xamlUserType.StaticInitializer= StaticInitializer_319_TeachingTip;
                        xamlUserType.AddMemberName("ActionButtonCommand");
                        xamlUserType.AddMemberName("IsOpen");
                        xamlUserType.AddMemberName("ActionButtonCommandParameter");
                        xamlUserType.AddMemberName("ActionButtonContent");
                        xamlUserType.AddMemberName("ActionButtonStyle");
                        xamlUserType.AddMemberName("CloseButtonCommand");
                        xamlUserType.AddMemberName("CloseButtonCommandParameter");
                        xamlUserType.AddMemberName("CloseButtonContent");
                        xamlUserType.AddMemberName("CloseButtonStyle");
                        xamlUserType.AddMemberName("HeroContent");
                        xamlUserType.AddMemberName("HeroContentPlacement");
                        xamlUserType.AddMemberName("IconSource");
                        xamlUserType.AddMemberName("IsLightDismissEnabled");
                        xamlUserType.AddMemberName("PlacementMargin");
                        xamlUserType.AddMemberName("PreferredPlacement");
                        xamlUserType.AddMemberName("ShouldConstrainToRootBounds");
                        xamlUserType.AddMemberName("Subtitle");
                        xamlUserType.AddMemberName("TailVisibility");
                        xamlUserType.AddMemberName("Target");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlUserType.AddMemberName("Title");
                        xamlType = xamlUserType;
                    }
                    break;
                case 320: // Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_320_TeachingTipHeroContentPlacementMode;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode.Auto);
                        xamlUserType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode.Top);
                        xamlUserType.AddEnumValue("Bottom", global::Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode.Bottom);
                        xamlType = xamlUserType;
                    }
                    break;
                case 321: // Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_321_TeachingTipPlacementMode;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto);
                        xamlUserType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Top);
                        xamlUserType.AddEnumValue("Bottom", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Bottom);
                        xamlUserType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Left);
                        xamlUserType.AddEnumValue("Right", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Right);
                        xamlUserType.AddEnumValue("TopRight", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.TopRight);
                        xamlUserType.AddEnumValue("TopLeft", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.TopLeft);
                        xamlUserType.AddEnumValue("BottomRight", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.BottomRight);
                        xamlUserType.AddEnumValue("BottomLeft", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.BottomLeft);
                        xamlUserType.AddEnumValue("LeftTop", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.LeftTop);
                        xamlUserType.AddEnumValue("LeftBottom", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.LeftBottom);
                        xamlUserType.AddEnumValue("RightTop", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.RightTop);
                        xamlUserType.AddEnumValue("RightBottom", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.RightBottom);
                        xamlUserType.AddEnumValue("Center", global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Center);
                        xamlType = xamlUserType;
                    }
                    break;
                case 322: // Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_322_TeachingTipTailVisibility;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Auto);
                        xamlUserType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Visible);
                        xamlUserType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed);
                        xamlType = xamlUserType;
                    }
                    break;
                case 323: // Microsoft.UI.Xaml.Controls.TeachingTipTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_323_TeachingTipTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 324: // Microsoft.UI.Xaml.Controls.NavigationView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        xamlUserType.Activator = Activate_324_NavigationView;
                        xamlUserType.StaticInitializer= StaticInitializer_324_NavigationView;
                        xamlUserType.AddMemberName("IsBackButtonVisible");
                        xamlUserType.AddMemberName("IsPaneToggleButtonVisible");
                        xamlUserType.AddMemberName("IsSettingsVisible");
                        xamlUserType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                        xamlUserType.AddMemberName("OpenPaneLength");
                        xamlUserType.AddMemberName("PaneDisplayMode");
                        xamlUserType.AddMemberName("SelectionFollowsFocus");
                        xamlUserType.AddMemberName("Header");
                        xamlUserType.AddMemberName("PaneHeader");
                        xamlUserType.AddMemberName("MenuItems");
                        xamlUserType.AddMemberName("FooterMenuItems");
                        xamlUserType.AddMemberName("AlwaysShowHeader");
                        xamlUserType.AddMemberName("AutoSuggestBox");
                        xamlUserType.AddMemberName("CompactModeThresholdWidth");
                        xamlUserType.AddMemberName("CompactPaneLength");
                        xamlUserType.AddMemberName("ContentOverlay");
                        xamlUserType.AddMemberName("DisplayMode");
                        xamlUserType.AddMemberName("ExpandedModeThresholdWidth");
                        xamlUserType.AddMemberName("FooterMenuItemsSource");
                        xamlUserType.AddMemberName("HeaderTemplate");
                        xamlUserType.AddMemberName("IsBackEnabled");
                        xamlUserType.AddMemberName("IsPaneOpen");
                        xamlUserType.AddMemberName("IsPaneVisible");
                        xamlUserType.AddMemberName("MenuItemContainerStyle");
                        xamlUserType.AddMemberName("MenuItemContainerStyleSelector");
                        xamlUserType.AddMemberName("MenuItemTemplate");
                        xamlUserType.AddMemberName("MenuItemTemplateSelector");
                        xamlUserType.AddMemberName("MenuItemsSource");
                        xamlUserType.AddMemberName("OverflowLabelMode");
                        xamlUserType.AddMemberName("PaneCustomContent");
                        xamlUserType.AddMemberName("PaneFooter");
                        xamlUserType.AddMemberName("PaneTitle");
                        xamlUserType.AddMemberName("PaneToggleButtonStyle");
                        xamlUserType.AddMemberName("SelectedItem");
                        xamlUserType.AddMemberName("SettingsItem");
                        xamlUserType.AddMemberName("ShoulderNavigationEnabled");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 325: // Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_325_NavigationViewBackButtonVisible;
                        xamlUserType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                        xamlUserType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                        xamlType = xamlUserType;
                    }
                    break;
                case 326: // Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_326_NavigationViewPaneDisplayMode;
                        xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                        xamlUserType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                        xamlUserType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                        xamlUserType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                        xamlUserType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                        xamlType = xamlUserType;
                    }
                    break;
                case 327: // Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_327_NavigationViewSelectionFollowsFocus;
                        xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                        xamlUserType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                        xamlType = xamlUserType;
                    }
                    break;
                case 328:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 329: // Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_329_NavigationViewDisplayMode;
                        xamlUserType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                        xamlUserType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                        xamlUserType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                        xamlType = xamlUserType;
                    }
                    break;
                case 330:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 331: // Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_331_NavigationViewOverflowLabelMode;
                        xamlUserType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                        xamlUserType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                        xamlType = xamlUserType;
                    }
                    break;
                case 332: // Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_332_NavigationViewShoulderNavigationEnabled;
                        xamlUserType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                        xamlUserType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                        xamlUserType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                        xamlType = xamlUserType;
                    }
                    break;
                case 333: // Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_333_NavigationViewTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 334: // Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_334_InfoBadgeTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 335: // Microsoft.UI.Xaml.Controls.InfoBar
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_335_InfoBar;
                        xamlUserType.StaticInitializer= StaticInitializer_335_InfoBar;
                        xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("Title");
                        xamlUserType.AddMemberName("IsClosable");
                        xamlUserType.AddMemberName("IsOpen");
                        xamlUserType.AddMemberName("Message");
                        xamlUserType.AddMemberName("Severity");
                        xamlUserType.AddMemberName("CloseButtonCommand");
                        xamlUserType.AddMemberName("CloseButtonStyle");
                        xamlUserType.AddMemberName("ActionButton");
                        xamlUserType.AddMemberName("CloseButtonCommandParameter");
                        xamlUserType.AddMemberName("ContentTemplate");
                        xamlUserType.AddMemberName("IconSource");
                        xamlUserType.AddMemberName("IsIconVisible");
                        xamlUserType.AddMemberName("TemplateSettings");
                        xamlType = xamlUserType;
                    }
                    break;
                case 336: // Microsoft.UI.Xaml.Controls.InfoBarSeverity
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_336_InfoBarSeverity;
                        xamlUserType.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                        xamlUserType.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                        xamlUserType.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                        xamlUserType.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                        xamlType = xamlUserType;
                    }
                    break;
                case 337:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 338: // Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_338_InfoBarTemplateSettings;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 339: // Microsoft.Xaml.Interactivity.Interaction
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.StaticInitializer= StaticInitializer_339_Interaction;
                        xamlUserType.AddMemberName("Behaviors");
                        xamlType = xamlUserType;
                    }
                    break;
                case 340: // Microsoft.Xaml.Interactivity.BehaviorCollection
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                        xamlUserType.StaticInitializer= StaticInitializer_340_BehaviorCollection;
                        xamlUserType.CollectionAdd = VectorAdd_340_BehaviorCollection;
                        
                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
                case 341:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("CommunityToolkit.WinUI.Behaviors.BehaviorBase`1<Microsoft.UI.Xaml.Controls.InfoBar>"));
                        xamlUserType.Activator = Activate_341_StackedNotificationsBehavior;
                        xamlUserType.StaticInitializer= StaticInitializer_341_StackedNotificationsBehavior;
                        xamlType = xamlUserType;
                    }
                    break;
                case 342: // CommunityToolkit.WinUI.Behaviors.BehaviorBase`1<Microsoft.UI.Xaml.Controls.InfoBar>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.InfoBar>"));
                        xamlUserType.StaticInitializer= StaticInitializer_342_BehaviorBase;
                        xamlType = xamlUserType;
                    }
                    break;
                case 343: // Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.InfoBar>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                        xamlUserType.StaticInitializer= StaticInitializer_343_Behavior;
                        xamlUserType.AddMemberName("AssociatedObject");
                        xamlType = xamlUserType;
                    }
                    break;
                case 344: // Microsoft.Xaml.Interactivity.Behavior
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.StaticInitializer= StaticInitializer_344_Behavior;
                        
                        xamlType = xamlUserType;
                    }
                    break;
                case 345: // Dorbeza.Views.MainView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        xamlUserType.StaticInitializer= StaticInitializer_345_MainView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.AddMemberName("CurrentContentPage");
                        xamlUserType.AddMemberName("CurrentContentPageDataContext");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 346: // Dorbeza.ViewModels.MainViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_346_MainViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 347:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NonVirtualizingLayout"));
                        xamlUserType.Activator = Activate_347_ColumnMajorUniformToLargestGridLayout;
                        xamlUserType.StaticInitializer= StaticInitializer_347_ColumnMajorUniformToLargestGridLayout;
                        xamlUserType.AddMemberName("ColumnSpacing");
                        xamlUserType.AddMemberName("MaxColumns");
                        xamlUserType.AddMemberName("RowSpacing");
                        xamlType = xamlUserType;
                    }
                    break;
                case 348: // Dorbeza.Views.ProductDetailView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_348_ProductDetailView;
                        xamlUserType.StaticInitializer= StaticInitializer_348_ProductDetailView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 349: // Dorbeza.ViewModels.ProductDetailViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.BaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_349_ProductDetailViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 350: // Dorbeza.Views.ProductReviewsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_350_ProductReviewsView;
                        xamlUserType.StaticInitializer= StaticInitializer_350_ProductReviewsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 351: // Dorbeza.ViewModels.ProductReviewsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_351_ProductReviewsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 352: // Dorbeza.Views.SearchView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_352_SearchView;
                        xamlUserType.StaticInitializer= StaticInitializer_352_SearchView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 353: // Dorbeza.ViewModels.SearchViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_353_SearchViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 354:
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.StateTriggerBase"));
                        xamlUserType.Activator = Activate_354_ControlSizeTrigger;
                        xamlUserType.StaticInitializer= StaticInitializer_354_ControlSizeTrigger;
                        xamlUserType.AddMemberName("MinHeight");
                        xamlUserType.AddMemberName("TargetElement");
                        xamlUserType.AddMemberName("MinWidth");
                        xamlUserType.AddMemberName("CanTrigger");
                        xamlUserType.AddMemberName("MaxWidth");
                        xamlUserType.AddMemberName("MaxHeight");
                        xamlUserType.AddMemberName("IsActive");
                        xamlType = xamlUserType;
                    }
                    break;
                case 355:
                    {
                        var xamlUserType = new XamlSystemBaseType(typeName!, type!);
                        xamlType = xamlUserType;
                    }
                    break;
                case 356: // Dorbeza.Views.StartupErrorView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.StaticInitializer= StaticInitializer_356_StartupErrorView;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 357: // Dorbeza.Views.StartupLoadingView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_357_StartupLoadingView;
                        xamlUserType.StaticInitializer= StaticInitializer_357_StartupLoadingView;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 358: // Dorbeza.Views.AppsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_358_AppsView;
                        xamlUserType.StaticInitializer= StaticInitializer_358_AppsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 359: // Dorbeza.ViewModels.AppsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_359_AppsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 360: // Dorbeza.Views.CoursesView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_360_CoursesView;
                        xamlUserType.StaticInitializer= StaticInitializer_360_CoursesView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 361: // Dorbeza.ViewModels.CoursesViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_361_CoursesViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 362: // Dorbeza.Views.ElementsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_362_ElementsView;
                        xamlUserType.StaticInitializer= StaticInitializer_362_ElementsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 363: // Dorbeza.ViewModels.ElementsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_363_ElementsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 364: // Dorbeza.Views.HomeView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_364_HomeView;
                        xamlUserType.StaticInitializer= StaticInitializer_364_HomeView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 365: // Dorbeza.ViewModels.HomeViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_365_HomeViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 366: // Dorbeza.Views.LibraryView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_366_LibraryView;
                        xamlUserType.StaticInitializer= StaticInitializer_366_LibraryView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 367: // Dorbeza.ViewModels.LibraryViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_367_LibraryViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 368: // Dorbeza.Views.ValvaRenView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_368_ValvaRenView;
                        xamlUserType.StaticInitializer= StaticInitializer_368_ValvaRenView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 369: // Dorbeza.ViewModels.ValvaRenViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_369_ValvaRenViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 370: // Dorbeza.Controls.LocalDateConverter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_370_LocalDateConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_370_LocalDateConverter;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 371: // Dorbeza.Views.NotificationTemplateSelector
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                        xamlUserType.Activator = Activate_371_NotificationTemplateSelector;
                        xamlUserType.StaticInitializer= StaticInitializer_371_NotificationTemplateSelector;
                        xamlUserType.AddMemberName("GenericTemplate");
                        xamlUserType.AddMemberName("ProductUpdateTemplate");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 372: // Dorbeza.Views.NotificationsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_372_NotificationsView;
                        xamlUserType.StaticInitializer= StaticInitializer_372_NotificationsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 373: // Dorbeza.ViewModels.NotificationsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.BaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_373_NotificationsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 374: // Dorbeza.Views.PluginsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_374_PluginsView;
                        xamlUserType.StaticInitializer= StaticInitializer_374_PluginsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 375: // Dorbeza.ViewModels.PluginsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.SectionBaseViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_375_PluginsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 376: // Dorbeza.Controls.LanguageConverter
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Object"));
                        xamlUserType.Activator = Activate_376_LanguageConverter;
                        xamlUserType.StaticInitializer= StaticInitializer_376_LanguageConverter;
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 377: // CommunityToolkit.WinUI.Controls.SettingsExpander
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        xamlUserType.Activator = Activate_377_SettingsExpander;
                        xamlUserType.StaticInitializer= StaticInitializer_377_SettingsExpander;
                        xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.Controls.SettingsExpander.Content");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("Header");
                        xamlUserType.AddMemberName("IsExpanded");
                        xamlUserType.AddMemberName("HeaderIcon");
                        xamlUserType.AddMemberName("Items");
                        xamlUserType.AddMemberName("ItemsSource");
                        xamlUserType.AddMemberName("ItemTemplate");
                        xamlUserType.AddMemberName("ItemContainerStyleSelector");
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("ItemsHeader");
                        xamlUserType.AddMemberName("ItemsFooter");
                        xamlType = xamlUserType;
                    }
                    break;
                case 378: // CommunityToolkit.WinUI.Controls.SettingsCard
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ButtonBase"));
                        xamlUserType.Activator = Activate_378_SettingsCard;
                        xamlUserType.StaticInitializer= StaticInitializer_378_SettingsCard;
                        xamlUserType.AddMemberName("Description");
                        xamlUserType.AddMemberName("Header");
                        xamlUserType.AddMemberName("HeaderIcon");
                        xamlUserType.AddMemberName("ContentAlignment");
                        xamlUserType.AddMemberName("ActionIcon");
                        xamlUserType.AddMemberName("ActionIconToolTip");
                        xamlUserType.AddMemberName("IsClickEnabled");
                        xamlUserType.AddMemberName("IsActionIconVisible");
                        xamlType = xamlUserType;
                    }
                    break;
                case 379: // CommunityToolkit.WinUI.Controls.ContentAlignment
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("System.Enum"));
                        xamlUserType.StaticInitializer= StaticInitializer_379_ContentAlignment;
                        xamlUserType.AddEnumValue("Right", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Right);
                        xamlUserType.AddEnumValue("Left", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Left);
                        xamlUserType.AddEnumValue("Vertical", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Vertical);
                        xamlType = xamlUserType;
                    }
                    break;
                case 380: // Dorbeza.Views.SettingsView
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                        xamlUserType.Activator = Activate_380_SettingsView;
                        xamlUserType.StaticInitializer= StaticInitializer_380_SettingsView;
                        xamlUserType.AddMemberName("ViewModel");
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 381: // Dorbeza.ViewModels.SettingsViewModel
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Dorbeza.ViewModels.ObservableViewModel"));
                        xamlUserType.StaticInitializer= StaticInitializer_381_SettingsViewModel;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlUserType.SetIsLocalType();
                        xamlType = xamlUserType;
                    }
                    break;
                case 382: // Microsoft.UI.Xaml.Controls.TreeViewNode
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        xamlUserType.Activator = Activate_382_TreeViewNode;
                        xamlUserType.StaticInitializer= StaticInitializer_382_TreeViewNode;
                        xamlUserType.AddMemberName("Children");
                        xamlUserType.AddMemberName("Content");
                        xamlUserType.AddMemberName("Depth");
                        xamlUserType.AddMemberName("HasChildren");
                        xamlUserType.AddMemberName("HasUnrealizedChildren");
                        xamlUserType.AddMemberName("IsExpanded");
                        xamlUserType.AddMemberName("Parent");
                        xamlUserType.SetIsBindable();
                        xamlType = xamlUserType;
                    }
                    break;
                case 383: // System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>
                    {
                        var xamlUserType = new XamlUserType(this, typeName!, type!, null);
                        xamlUserType.StaticInitializer= StaticInitializer_383_IList;
                        xamlUserType.CollectionAdd = VectorAdd_383_IList;

                        xamlUserType.SetIsReturnTypeStub();
                        xamlType = xamlUserType;
                    }
                    break;
            }
            return xamlType!;
        }
    }
}
