namespace Dorbeza.Models
{
    /// <summary>
    /// Defines the possible action button states.
    /// </summary>
    /// <remarks>
    /// These should be the same as the XAML state names.
    /// </remarks>
    public enum ActionButtonState
    {
        /// <summary>
        /// Renaming a member requires renaming the XAML visual state of that name.
        /// </summary>
        NotAvailable,
        Available,
        Owned,
        Installed,
        Outdated,
        Expired,
        InProgress,
        Paused,

        Default = Available,
        Ready = Owned
    }
}
