/*
 * JSON shape of one part of a banner's text: its optional colour and its text.
 */
using System.Text.Json.Serialization;

namespace Dorbeza.Models.Banners;

public sealed record BannerTextPart(
    [property: JsonPropertyName("color")]
    string? Color,
    [property: JsonPropertyName("text")]
    string Text
);
