namespace Dorbeza.Models
{
    /// <summary>
    /// Chooses how a horizontal section lays out its items. StretchContent is zero, so an unset
    /// value stretches within the parent.
    /// </summary>
    public enum HorizontalSectionSpacing
    {
        /// <summary>
        /// Stretches items to fill the section width within a parent
        /// </summary>
        StretchContent,

        /// <summary>
        /// Stretches items to fill the screen width, usually across panels
        /// </summary>
        StretchContentToScreenWidth,

        /// <summary>
        /// Distributes items evenly along the width within a parent
        /// </summary>
        DistributeContent,

        /// <summary>
        /// Align content to the top of the panel area
        /// </summary>
        AlignContent,

        /// <summary>
        /// Used if only one item will be in the section
        /// </summary>
        SingleItem
    }
}
