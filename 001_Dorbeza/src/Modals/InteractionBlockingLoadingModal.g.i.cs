// Written by hand in the form of the XAML compiler's .g.i.cs output (the XAML compiler does not run in this build).

namespace Dorbeza.Modals
{
    partial class InteractionBlockingLoadingModal : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private bool _contentLoaded;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Modals/InteractionBlockingLoadingModal.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }
    }
}
