/*
 * Maps the JSON envelope whose banners_getActiveBanner field holds one banner.
 */
using System.Text.Json.Serialization;

namespace Dorbeza.Models.Banners;

public sealed record BannerRoot(
    [property: JsonPropertyName("banners_getActiveBanner")]
    Banner Banner
);
