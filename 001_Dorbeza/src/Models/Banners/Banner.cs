/*
 * Describes a banner read from JSON with System.Text.Json, whose title and description are arrays
 * of text parts, and adds computed members for display. The title can be flattened into one
 * string, the call to action counts as present only when both its text and URL exist, and the
 * background color string is turned into a WinUI brush. These computed members are marked
 * JsonIgnore so serialization skips them. A static sample instance supports design-time or test
 * use.
 */
using System.Text.Json.Serialization;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Generated.Cosmos;
using ColorHelper = CommunityToolkit.WinUI.Helpers.ColorHelper;

namespace Dorbeza.Models.Banners;


public sealed record Banner(
    [property: JsonPropertyName("id")]
    string Id,
    [property: JsonPropertyName("name")]
    string Name,
    [property: JsonPropertyName("type")]
    BannerType Type,
    [property: JsonPropertyName("position")]
    BannerPosition Position,
    [property: JsonPropertyName("isPersistent")]
    bool IsPersistant,
    [property: JsonPropertyName("bannerTitle")]
    BannerTextPart[] BannerTitle,
    [property: JsonPropertyName("bannerDescription")]
    BannerTextPart[] BannerDescription,
    [property: JsonPropertyName("imageSrc")]
    string ImageSource,
    [property: JsonPropertyName("backgroundColor")]
    string? BackgroundColor,
    [property: JsonPropertyName("ctaText")]
    string? CtaText,
    [property: JsonPropertyName("ctaUrl")]
    Uri? CtaUrl,
    [property: JsonPropertyName("startDate")]
    DateTime? StartDate,
    [property: JsonPropertyName("endDate")]
    DateTime? EndDate
)
{
    /// <summary>
    /// Joins the Text of each title part with a single space and drops any per-part color; the
    /// sample's two parts yield "Back to school up to 50% off".
    /// </summary>
    public string? GetBannerTitleAsString()
    {
        // A null or empty title returns null rather than an empty string, so callers must handle
        // null.
        if (BannerTitle == null || BannerTitle.Length == 0)
            return null;

        return string.Join(' ', BannerTitle.Select(x => x.Text));
    }

    [JsonIgnore]
    public bool HasCta => !string.IsNullOrEmpty(CtaText) && CtaUrl != null;

    [JsonIgnore]
    public Brush BackgroundBrush
    {
        // A new brush is built on every read; a null or empty color falls back to transparent.
        get
        {
            if (!string.IsNullOrEmpty(BackgroundColor))
            {
                return new SolidColorBrush(ColorHelper.ToColor(BackgroundColor));
            }

            return new SolidColorBrush(Colors.Transparent);
        }
    }

    /// <summary>
    /// Being expression-bodied, each access constructs a fresh instance.
    /// </summary>
    [JsonIgnore]
    public static Banner Mock => new(
        Id: "248e9466-acc7-4447-81c1-d26ebd0cf01e",
        Name: "Back to School",
        Type: BannerType.Promo,
        Position: BannerPosition.Floating,
        IsPersistant: false,
        BannerTitle: [
            new BannerTextPart(
                null,
                "Back to school"
            ),
            new BannerTextPart(
                "#00d4ff",
                "up to 50% off"
            ),
        ],
        BannerDescription: [
            new BannerTextPart(
                "#ffffff",
                "Save on select music production tools"
            )
        ],
        ImageSource: "https://develop-v2.cdn.example/banner-images/2ff2304b-0495-4743-b966-11ae64490778.png",
        BackgroundColor: "#25085a",
        CtaText: "Shop now",
        CtaUrl: new Uri("https://shop.example/on-sale?utm_campaign=banner-test-utm"),
        StartDate: new DateTime(1999,4,30,1,30,0),
        EndDate: null
    );
}
