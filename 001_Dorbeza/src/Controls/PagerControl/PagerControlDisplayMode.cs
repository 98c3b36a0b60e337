/*
 * Four pager display modes; Auto is value 0 and so the default.
 */
namespace Dorbeza.Controls.PagerControl
{
    public enum PagerControlDisplayMode
    {
        Auto,

        ComboBox,

        NumberBox,

        ButtonPanel
    }
}
