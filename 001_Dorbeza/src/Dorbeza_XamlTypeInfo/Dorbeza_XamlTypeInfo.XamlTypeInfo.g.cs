#pragma warning disable 1591

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_633_NavigationView_MenuItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemsSource = Value;
        }
        private object get_634_NavigationView_OverflowLabelMode(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OverflowLabelMode;
        }
        private void set_634_NavigationView_OverflowLabelMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OverflowLabelMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode)Value;
        }
        private object get_635_NavigationView_PaneCustomContent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent;
        }
        private void set_635_NavigationView_PaneCustomContent(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_636_NavigationView_PaneFooter(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter;
        }
        private void set_636_NavigationView_PaneFooter(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_637_NavigationView_PaneTitle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle;
        }
        private void set_637_NavigationView_PaneTitle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle = (global::System.String)Value;
        }
        private object get_638_NavigationView_PaneToggleButtonStyle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneToggleButtonStyle;
        }
        private void set_638_NavigationView_PaneToggleButtonStyle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneToggleButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_639_NavigationView_SelectedItem(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem;
        }
        private void set_639_NavigationView_SelectedItem(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem = Value;
        }
        private object get_640_NavigationView_SettingsItem(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SettingsItem;
        }
        private object get_641_NavigationView_ShoulderNavigationEnabled(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled;
        }
        private void set_641_NavigationView_ShoulderNavigationEnabled(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled)Value;
        }
        private object get_642_NavigationView_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).TemplateSettings;
        }
        private object get_643_InfoBadge_Value(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBadge)instance).Value;
        }
        private void set_643_InfoBadge_Value(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBadge)instance).Value = (global::System.Int32)Value;
        }
        private object get_644_InfoBadge_IconSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBadge)instance).IconSource;
        }
        private void set_644_InfoBadge_IconSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBadge)instance).IconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_645_InfoBadge_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBadge)instance).TemplateSettings;
        }
        private object get_646_InfoBar_Content(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Content;
        }
        private void set_646_InfoBar_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Content = Value;
        }
        private object get_647_InfoBar_Title(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Title;
        }
        private void set_647_InfoBar_Title(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Title = (global::System.String)Value;
        }
        private object get_648_InfoBar_IsClosable(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsClosable;
        }
        private void set_648_InfoBar_IsClosable(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsClosable = (global::System.Boolean)Value;
        }
        private object get_649_InfoBar_IsOpen(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsOpen;
        }
        private void set_649_InfoBar_IsOpen(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsOpen = (global::System.Boolean)Value;
        }
        private object get_650_InfoBar_Message(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Message;
        }
        private void set_650_InfoBar_Message(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Message = (global::System.String)Value;
        }
        private object get_651_InfoBar_Severity(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Severity;
        }
        private void set_651_InfoBar_Severity(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Severity = (global::Microsoft.UI.Xaml.Controls.InfoBarSeverity)Value;
        }
        private object get_652_InfoBar_CloseButtonCommand(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommand;
        }
        private void set_652_InfoBar_CloseButtonCommand(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_653_InfoBar_CloseButtonStyle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonStyle;
        }
        private void set_653_InfoBar_CloseButtonStyle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_654_InfoBar_ActionButton(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ActionButton;
        }
        private void set_654_InfoBar_ActionButton(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ActionButton = (global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)Value;
        }
        private object get_655_InfoBar_CloseButtonCommandParameter(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommandParameter;
        }
        private void set_655_InfoBar_CloseButtonCommandParameter(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommandParameter = Value;
        }
        private object get_656_InfoBar_ContentTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ContentTemplate;
        }
        private void set_656_InfoBar_ContentTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_657_InfoBar_IconSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IconSource;
        }
        private void set_657_InfoBar_IconSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_658_InfoBar_IsIconVisible(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsIconVisible;
        }
        private void set_658_InfoBar_IsIconVisible(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsIconVisible = (global::System.Boolean)Value;
        }
        private object get_659_InfoBar_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).TemplateSettings;
        }
        private object get_660_Interaction_Behaviors(object instance)
        {
            return global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_660_Interaction_Behaviors(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.Xaml.Interactivity.BehaviorCollection)Value);
        }
        private object get_661_Behavior_AssociatedObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.InfoBar>)instance).AssociatedObject;
        }
        private object get_662_MainView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.MainView)instance).ViewModel;
        }
        private object get_663_MainView_CurrentContentPage(object instance)
        {
            return ((global::Dorbeza.Views.MainView)instance).CurrentContentPage;
        }
        private object get_664_MainView_CurrentContentPageDataContext(object instance)
        {
            return ((global::Dorbeza.Views.MainView)instance).CurrentContentPageDataContext;
        }
        private object get_665_ColumnMajorUniformToLargestGridLayout_ColumnSpacing(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).ColumnSpacing;
        }
        private void set_665_ColumnMajorUniformToLargestGridLayout_ColumnSpacing(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).ColumnSpacing = (global::System.Double)Value;
        }
        private object get_666_ColumnMajorUniformToLargestGridLayout_MaxColumns(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).MaxColumns;
        }
        private void set_666_ColumnMajorUniformToLargestGridLayout_MaxColumns(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).MaxColumns = (global::System.Int32)Value;
        }
        private object get_667_ColumnMajorUniformToLargestGridLayout_RowSpacing(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).RowSpacing;
        }
        private void set_667_ColumnMajorUniformToLargestGridLayout_RowSpacing(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout)instance).RowSpacing = (global::System.Double)Value;
        }
        private object get_668_ProductDetailView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.ProductDetailView)instance).ViewModel;
        }
        private object get_669_ProductReviewsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.ProductReviewsView)instance).ViewModel;
        }
        private object get_670_SearchView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.SearchView)instance).ViewModel;
        }
        private object get_671_ControlSizeTrigger_MinHeight(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MinHeight;
        }
        private void set_671_ControlSizeTrigger_MinHeight(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MinHeight = (global::System.Double)Value;
        }
        private object get_672_ControlSizeTrigger_TargetElement(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).TargetElement;
        }
        private void set_672_ControlSizeTrigger_TargetElement(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).TargetElement = (global::Microsoft.UI.Xaml.FrameworkElement)Value;
        }
        private object get_673_ControlSizeTrigger_MinWidth(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MinWidth;
        }
        private void set_673_ControlSizeTrigger_MinWidth(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MinWidth = (global::System.Double)Value;
        }
        private object get_674_ControlSizeTrigger_CanTrigger(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).CanTrigger;
        }
        private void set_674_ControlSizeTrigger_CanTrigger(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).CanTrigger = (global::System.Boolean)Value;
        }
        private object get_675_ControlSizeTrigger_MaxWidth(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MaxWidth;
        }
        private void set_675_ControlSizeTrigger_MaxWidth(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MaxWidth = (global::System.Double)Value;
        }
        private object get_676_ControlSizeTrigger_MaxHeight(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MaxHeight;
        }
        private void set_676_ControlSizeTrigger_MaxHeight(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).MaxHeight = (global::System.Double)Value;
        }
        private object get_677_ControlSizeTrigger_IsActive(object instance)
        {
            return ((global::CommunityToolkit.WinUI.ControlSizeTrigger)instance).IsActive;
        }
        private object get_678_AppsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.AppsView)instance).ViewModel;
        }
        private object get_679_CoursesView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.CoursesView)instance).ViewModel;
        }
        private object get_680_ElementsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.ElementsView)instance).ViewModel;
        }
        private object get_681_HomeView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.HomeView)instance).ViewModel;
        }
        private object get_682_LibraryView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.LibraryView)instance).ViewModel;
        }
        private object get_683_ValvaRenView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.ValvaRenView)instance).ViewModel;
        }
        private object get_684_NotificationTemplateSelector_GenericTemplate(object instance)
        {
            return ((global::Dorbeza.TemplateSelectors.NotificationTemplateSelector)instance).GenericTemplate;
        }
        private void set_684_NotificationTemplateSelector_GenericTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.NotificationTemplateSelector)instance).GenericTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_685_NotificationTemplateSelector_ProductUpdateTemplate(object instance)
        {
            return ((global::Dorbeza.TemplateSelectors.NotificationTemplateSelector)instance).ProductUpdateTemplate;
        }
        private void set_685_NotificationTemplateSelector_ProductUpdateTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.NotificationTemplateSelector)instance).ProductUpdateTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_686_NotificationsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.NotificationsView)instance).ViewModel;
        }
        private object get_687_PluginsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.PluginsView)instance).ViewModel;
        }
        private object get_688_SettingsExpander_Content(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Content;
        }
        private void set_688_SettingsExpander_Content(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Content = Value;
        }
        private object get_689_SettingsExpander_Header(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Header;
        }
        private void set_689_SettingsExpander_Header(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Header = Value;
        }
        private object get_690_SettingsExpander_IsExpanded(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).IsExpanded;
        }
        private void set_690_SettingsExpander_IsExpanded(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).IsExpanded = (global::System.Boolean)Value;
        }
        private object get_691_SettingsExpander_HeaderIcon(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).HeaderIcon;
        }
        private void set_691_SettingsExpander_HeaderIcon(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).HeaderIcon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_692_SettingsExpander_Items(object instance)
        {
            return (global::System.Collections.Generic.IList<global::System.Object>)((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Items;
        }
        private void set_692_SettingsExpander_Items(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Items = (global::System.Collections.Generic.IList<global::System.Object>)Value;
        }
        private object get_693_SettingsExpander_ItemsSource(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsSource;
        }
        private void set_693_SettingsExpander_ItemsSource(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsSource = Value;
        }
        private object get_694_SettingsExpander_ItemTemplate(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemTemplate;
        }
        private void set_694_SettingsExpander_ItemTemplate(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemTemplate = Value;
        }
        private object get_695_SettingsExpander_ItemContainerStyleSelector(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemContainerStyleSelector;
        }
        private void set_695_SettingsExpander_ItemContainerStyleSelector(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_696_SettingsExpander_Description(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Description;
        }
        private void set_696_SettingsExpander_Description(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).Description = Value;
        }
        private object get_697_SettingsExpander_ItemsHeader(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsHeader;
        }
        private void set_697_SettingsExpander_ItemsHeader(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsHeader = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_698_SettingsExpander_ItemsFooter(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsFooter;
        }
        private void set_698_SettingsExpander_ItemsFooter(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsExpander)instance).ItemsFooter = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_699_SettingsCard_Description(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Description;
        }
        private void set_699_SettingsCard_Description(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Description = Value;
        }
        private object get_700_SettingsCard_Header(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Header;
        }
        private void set_700_SettingsCard_Header(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Header = Value;
        }
        private object get_701_SettingsCard_HeaderIcon(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).HeaderIcon;
        }
        private void set_701_SettingsCard_HeaderIcon(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).HeaderIcon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_702_SettingsCard_ContentAlignment(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ContentAlignment;
        }
        private void set_702_SettingsCard_ContentAlignment(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ContentAlignment = (global::CommunityToolkit.WinUI.Controls.ContentAlignment)Value;
        }
        private object get_703_SettingsCard_ActionIcon(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIcon;
        }
        private void set_703_SettingsCard_ActionIcon(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIcon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_704_SettingsCard_ActionIconToolTip(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIconToolTip;
        }
        private void set_704_SettingsCard_ActionIconToolTip(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIconToolTip = (global::System.String)Value;
        }
        private object get_705_SettingsCard_IsClickEnabled(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsClickEnabled;
        }
        private void set_705_SettingsCard_IsClickEnabled(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsClickEnabled = (global::System.Boolean)Value;
        }
        private object get_706_SettingsCard_IsActionIconVisible(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsActionIconVisible;
        }
        private void set_706_SettingsCard_IsActionIconVisible(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsActionIconVisible = (global::System.Boolean)Value;
        }
        private object get_707_SettingsView_ViewModel(object instance)
        {
            return ((global::Dorbeza.Views.Tabs.SettingsView)instance).ViewModel;
        }
        private object get_708_TreeViewNode_Children(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Children;
        }
        private object get_709_TreeViewNode_Content(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content;
        }
        private void set_709_TreeViewNode_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content = Value;
        }
        private object get_710_TreeViewNode_Depth(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Depth;
        }
        private object get_711_TreeViewNode_HasChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasChildren;
        }
        private object get_712_TreeViewNode_HasUnrealizedChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren;
        }
        private void set_712_TreeViewNode_HasUnrealizedChildren(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren = (global::System.Boolean)Value;
        }
        private object get_713_TreeViewNode_IsExpanded(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded;
        }
        private void set_713_TreeViewNode_IsExpanded(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded = (global::System.Boolean)Value;
        }
        private object get_714_TreeViewNode_Parent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Parent;
        }
    }
}
