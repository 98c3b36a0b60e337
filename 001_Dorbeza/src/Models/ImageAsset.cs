/*
 * Wraps an optional image address and builds URLs for fixed widths. A local address comes back
 * unchanged. A remote one is rewritten to a resize path on the same host, scaled by the current
 * window's display factor.
 */
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using System;

namespace Dorbeza.Models
{
    public readonly struct ImageAsset
    {
        private readonly Uri _uri;

        public ImageAsset(string url)
        {
            _uri = null;
            // A null or empty url leaves _uri null, so every size property then returns null.
            if (!string.IsNullOrEmpty(url)) {
                _uri = new Uri(url);
            }
        }
        public string SmallUrl => TransformedUri(50);
        public string StandardUrl => TransformedUri(100);
        public string MediumUrl => TransformedUri(360);
        public string LargeUrl => TransformedUri(2048);

        private string TransformedUri(int width)
        {
            if (_uri == null) return null;
            if (_uri.IsLocal()) return _uri.ToString();

            var scalingFactor = App.Current.DorbezaWindow == null ? 1.0 : DpiHelper.GetScalingFactor(App.Current.DorbezaWindow.Handle);
            return FormattableString.Invariant($"https://{_uri.Host}/cdn-cgi/image/w={width},fit=scale-down,dpr={scalingFactor}{_uri.AbsolutePath}");
        }

        public static ImageAsset Blank => new ImageAsset(null);
    }
}
