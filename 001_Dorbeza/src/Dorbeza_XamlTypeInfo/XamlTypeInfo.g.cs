#pragma warning disable 1591

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void MapAdd_4_DataTemplates(
            object instance,
            object key,
            object item)
        {
            ((global::System.Collections.Generic.IDictionary<global::System.Object, global::System.Object>)(instance)).Add((global::System.Object)(key), (global::System.Object)(item));
        }

        private void VectorAdd_53_List(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::ZalraVex.Core.Analytics.EventParam>)(instance)).Add((global::ZalraVex.Core.Analytics.EventParam)(item));
        }

        private void VectorAdd_56_ImplicitAnimationSet(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)(instance)).Add((global::Microsoft.UI.Xaml.DependencyObject)(item));
        }

        private void VectorAdd_72_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<System.Double>>)(instance)).Add((global::CommunityToolkit.WinUI.Animations.IKeyFrame<System.Double>)(item));
        }

        private void VectorAdd_87_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)(instance)).Add((global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3>)(item));
        }

        private void VectorAdd_90_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Dorbeza.Controls.Badge>)(instance)).Add((global::Dorbeza.Controls.Badge)(item));
        }

        private void VectorAdd_141_ObservableCollection(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub>)(instance)).Add((global::Dorbeza.Models.Products.Stubs.ElementStub)(item));
        }

        private void VectorAdd_142_Collection(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub>)(instance)).Add((global::Dorbeza.Models.Products.Stubs.ElementStub)(item));
        }

        private void VectorAdd_162_CaseCollection(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)(instance)).Add((global::Microsoft.UI.Xaml.DependencyObject)(item));
        }

        private void VectorAdd_187_IObservableVector(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Media.GradientStop>)(instance)).Add((global::Microsoft.UI.Xaml.Media.GradientStop)(item));
        }

        private void VectorAdd_235_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.SelectorBarItem>)(instance)).Add((global::Microsoft.UI.Xaml.Controls.SelectorBarItem)(item));
        }

        private void MapAdd_301_ButtonsResourceDictionary(
            object instance,
            object key,
            object item)
        {
            ((global::System.Collections.Generic.IDictionary<global::System.Object, global::System.Object>)(instance)).Add((global::System.Object)(key), (global::System.Object)(item));
        }

        private void VectorAdd_315_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::System.Object>)(instance)).Add((global::System.Object)(item));
        }

        private void VectorAdd_340_BehaviorCollection(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)(instance)).Add((global::Microsoft.UI.Xaml.DependencyObject)(item));
        }

        private void VectorAdd_383_IList(
            object instance,
            object item)
        {
            ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)(instance)).Add((global::Microsoft.UI.Xaml.Controls.TreeViewNode)(item));
        }
    }
}

#pragma warning restore 1591
