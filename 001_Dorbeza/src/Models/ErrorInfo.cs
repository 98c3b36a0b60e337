/*
 * Holds what an error display shows: a glyph, a title and a message. The constructor fills in a
 * default glyph and title, which object initializers can replace.
 */
namespace Dorbeza.Models {
    public class ErrorInfo {
        public ErrorInfo(string message) {
            Glyph = "\uE783";
            Title = L.Localized("Something went wrong.");
            Message = message;
        }

        public string Glyph { get; init; }
        public string Title { get; init; }
        public string Message { get; }
        public bool IsCanceled { get; init; }

        /// <summary>
        /// This is one shared instance, created once. Its init setters swap in a different glyph
        /// and title, while its message comes from the constructor.
        /// </summary>
        public static ErrorInfo UnsupportedRegion { get; } = new ErrorInfo(L.Localized("unsupportedRegion.message")) {
            Glyph = "\uE774",
            Title = L.Localized("unsupportedRegion"),
        };
    }
}
