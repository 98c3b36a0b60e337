/*
 * Holds the fixed text of a promotional banner and provides the command behind its button. A click
 * first records a button-click analytics event carrying the button name, then passes the stored
 * link to the navigation service.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Interop;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Services;

namespace Dorbeza.Models.Store;

/// <summary>
/// Represents a product promotional banner
/// </summary>
public partial class ProductPromotion(
    NavigationService navigationService,
    string title,
    string description,
    string buttonText,
    Uri buttonLink,
    string buttonName) : ObservableObject
{
    private readonly NavigationService _navigationService = navigationService;
    private readonly Uri _buttonLink = buttonLink;
    private readonly string _buttonName = buttonName;

    public string Title { get; } = title;
    public string Description { get; } = description;
    public string ButtonText { get; } = buttonText;

    /// <summary>
    /// The toolkit generates an asynchronous ClickCommand from this method for the view to bind to.
    /// </summary>
    [RelayCommand]
    private async Task OnClickAsync()
    {
        AnalyticsManager.Instance.TrackEvent(new EventData(Dorbeza.CosmosV2.NativeAppEventType.ButtonClick)
        {
            Value = _buttonName
        });

        await _navigationService.LaunchUriAsync(_buttonLink, true);
    }
}
