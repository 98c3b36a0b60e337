namespace Dorbeza.Models
{
    /// <summary>
    /// Defines the possible colors of an action button.
    /// </summary>
    /// <remarks>
    /// These should be the same as the XAML style names (without the 'Style' suffix).
    /// </remarks>
    public enum ActionButtonColor
    {
        /// <summary>
        /// Renaming a member also requires renaming its matching XAML style.
        /// </summary>
        Primary,
        Secondary,
        Green,
        White
    }
}
