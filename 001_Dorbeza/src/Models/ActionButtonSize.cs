namespace Dorbeza.Models
{
    /// <summary>
    /// Defines the possible action button sizes.
    /// </summary>
    /// <remarks>
    /// These should be the same as the XAML style names (without the 'Style' suffix).
    /// </remarks>
    public enum ActionButtonSize
    {
        /// <summary>
        /// Each name must keep matching a XAML style, so rename both together.
        /// </summary>
        Compact,
        Standard,
        Large,
        Hero
    }
}
