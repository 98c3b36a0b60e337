/*
 * Abstract observable base giving every notification a bindable title and description.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Notifications;

public abstract partial class BaseNotification : ObservableObject
{
    [ObservableProperty] public partial string Title { get; set; }

    [ObservableProperty] public partial string Description { get; set; }
}
