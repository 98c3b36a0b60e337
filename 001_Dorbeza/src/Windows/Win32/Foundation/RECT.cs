/*
 * Holds a rectangle as four mutable int edges: left, top, right and bottom.
 */
namespace Windows.Win32.Foundation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct RECT
    {
        internal int left;
        internal int top;
        internal int right;
        internal int bottom;
    }
}
