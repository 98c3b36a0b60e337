namespace Dorbeza.Models
{
    /// <summary>
    /// Located where a normal launch, or a URI protocol launch was triggered.
    /// </summary>
    public enum LaunchArea
    {
        /// <summary>
        /// Standard manual launch by user/OS.
        /// </summary>
        Standard,

        /// <summary>
        /// Launch due to Dorbeza ID protocol callback.
        /// </summary>
        DorbezaIdCallback,

        /// <summary>
        /// Launch to the web product page viewer.
        /// </summary>
        ProductView,

        /// <summary>
        /// Launch to the web product page reviews.
        /// </summary>
        ProductReview,

        /// <summary>
        /// Launch to the web shopping search page.
        /// </summary>
        Search,

        /// <summary>
        /// Launch to the apps web shopping page.
        /// </summary>
        Apps,

        /// <summary>
        /// Launch to the plugin web shopping page.
        /// </summary>
        Plugins,

        /// <summary>
        /// Launch to the course web shopping page.
        /// </summary>
        Courses,

        /// <summary>
        /// Launch to the element web shopping page.
        /// </summary>
        Elements,

        /// <summary>
        /// Launch to the sample web shopping page.
        /// </summary>
        ValvaRen,

        /// <summary>
        /// Launch to the dynamic content viewer.
        /// </summary>
        DynamicContent,

        /// <summary>
        /// Launch a back ground update check.
        /// </summary>
        RequestUpdateCheck,

        /// <summary>
        /// Launch triggered by an unknown protocol.
        /// </summary>
        UnknownProtocol,
    }
}
