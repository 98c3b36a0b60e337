namespace Dorbeza.Models
{
    /// <summary>
    /// The type of audio used by the player
    /// </summary>
    public enum AudioType
    {
        /// <summary>
        /// System is zero, so it is the default when unset.
        /// </summary>
        System,
        Opus,
    }
}
