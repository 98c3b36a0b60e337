/*
 * Base class for view models with an activation life cycle in which callers pair OnActivated with
 * OnDeactivated, and each recorded transition leaves a Sentry breadcrumb and a debug log.
 * Activating an active model logs an error and breaks into an attached debugger. Deactivating an
 * inactive model only warns and returns. Deactivation unregisters every handler this instance
 * holds on the shared weak-reference messenger, so subclasses re-register in OnActivated.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Models;
using Sentry;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dorbeza.ViewModels;

public abstract partial class ObservableViewModel : ObservableObject
{
    [ObservableProperty]
    public partial bool IsLoading { get; protected set; }

    [ObservableProperty]
    public partial bool IsLoaded { get; protected set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasError))]
    public partial ErrorInfo? ErrorInfo { get; protected set; }

    /// <summary>
    /// Kept in step through ErrorInfo's change notification.
    /// </summary>
    public bool HasError => ErrorInfo is not null;

    [ObservableProperty]
    public partial bool IsActivated { get; private set; }

    protected ILogger Logger { get; }

    protected IMessenger Messenger { get; }

    protected ObservableViewModel(ILogger logger)
    {
        Logger = logger;
        // All view models share the default weak-reference messenger, so a registration does not
        // keep an instance alive.
        Messenger = WeakReferenceMessenger.Default;
    }

    public virtual void OnActivated(ActivationReason reason)
    {
        SentrySdk.AddBreadcrumb(
            message: "View Model Activated",
            category: "view_model.on_activated",
            data: new Dictionary<string, string?>
            {
                ["Reason"] = reason.ToString(),
                ["Type"] = GetType().Name
            }
        );

        Logger.LogDebug("BaseViewModel.OnActivated({Reason})", reason);

        // A double activation is reported but not blocked, and IsActivated simply stays true.
        if (IsActivated)
        {
            Logger.LogError("OnActivated() called but this view model is Active! Ensure the life-cycle of this view model is not broken to avoid leaking resources!");

            if (Debugger.IsAttached)
            {
                Debugger.Break();
            }
        }

        IsActivated = true;
    }

    public virtual void OnDeactivated(DeactivationReason reason)
    {
        // Returns before the breadcrumb and the unregistration, so a spurious deactivation changes
        // nothing.
        if (!IsActivated)
        {
            Logger.LogWarning("OnDeactivated() called but this view model is not Active! Ensure the life-cycle of this view model is not broken to avoid leaking resources!");
            return;
        }

        SentrySdk.AddBreadcrumb(
            message: "View Model Deactivated",
            category: "view_model.on_deactivated",
            data: new Dictionary<string, string?>
            {
                ["Reason"] = reason.ToString(),
                ["Type"] = GetType().Name
            }
        );

        Logger.LogDebug("BaseViewModel.OnDeactivated({Reason})", reason);

        IsActivated = false;
        // Removes this recipient's registrations for every message type, including those a
        // subclass made.
        Messenger.UnregisterAll(this);
    }

    public enum ActivationReason
    {
        NavigatedTo,
        NavigatedBack,
        Foregrounded
    }

    public enum DeactivationReason
    {
        NavigatedFrom,
        Backgrounded
    }
}

public static class ObservableViewModelExtensions
{
    public static ObservableViewModel.ActivationReason ToActivationReason(this NavigationMode navigationMode)
    {
        // Back maps to NavigatedBack; New, Forward and any other mode, such as Refresh, map to
        // NavigatedTo.
        return navigationMode switch
        {
            NavigationMode.New   => ObservableViewModel.ActivationReason.NavigatedTo,
            NavigationMode.Back  => ObservableViewModel.ActivationReason.NavigatedBack,
            NavigationMode.Forward => ObservableViewModel.ActivationReason.NavigatedTo,
            _                    => ObservableViewModel.ActivationReason.NavigatedTo
        };
    }
}
