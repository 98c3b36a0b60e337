/*
 * Runs a guided tour that moves the window's TeachingTip named FirstRunTeachingTip through a fixed
 * list of steps. Each step targets the first visible element whose FirstRun id matches the step's
 * id. Run scrolls the section holding the "action" element back to its start and then opens the
 * first step. Next reads the current step id from the tip's Tag and advances to the next step. It
 * skips steps whose target cannot be found and closes the tip after the last step.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.WinUI;
using Dorbeza.Controls;
using Dorbeza.Extensions;

namespace Dorbeza.Services;

public class FirstRunManager
{
    /// <summary>
    /// Run and every successful SetTeachingTip set this to true. Nothing here sets it to false.
    /// </summary>
    public static bool IsRunning { get; set; }

    public static void Run()
    {
        IsRunning = true;

        var element = GetElementForId("action");

        var section = element?.FindAscendant<HorizontalSectionDisplay>();
        section?.GoToStart(animate: false);

        // If the "home" target is not found, SetTeachingTip returns false and Run opens nothing.
        SetTeachingTip(Steps.ElementAt(0).Id);
    }

    public static void Next()
    {
        var teachingTip = GetTeachingTip();
        if (teachingTip is null)
        {
            return;
        }

        // SetTeachingTip stores the current step id in Tag. An empty Tag closes the tip.
        var currentId = teachingTip.Tag as string;
        if (string.IsNullOrEmpty(currentId))
        {
            teachingTip.IsOpen = false;
            return;
        }

        // Tag must hold a step id, otherwise First throws InvalidOperationException.
        var currentIndex = Steps.IndexOf(Steps.First(x => x.Id == currentId));
        currentIndex++; // Move to next step

        if (currentIndex == Steps.Count)
        {
            teachingTip.IsOpen = false;
            return;
        }

        if (currentIndex == Steps.Count - 1)
        {
            // The last step shows "Start Exploring" on its button. Its result is ignored, so if
            // its target is missing, the tip stays on the previous step.
            SetTeachingTip(Steps[currentIndex].Id, isLast: true);
            return;
        }

        var result = SetTeachingTip(Steps[currentIndex].Id);
        // To skip a missing target, Tag is set to the skipped id and the recursive call moves one
        // step further. For example, from "library" with "settings" missing, Tag becomes
        // "settings" and Next tries "action".
        if (!result)
        {
            teachingTip.Tag = Steps[currentIndex].Id;
            Next();
        }
    }

    private static bool SetTeachingTip(string id, bool isLast = false)
    {
        var element = GetElementForId(id);
        if (element is null)
        {
            return false;
        }

        var teachingTip = GetTeachingTip();
        if (teachingTip is null)
        {
            return false;
        }

        var step = Steps.First(x => x.Id == id);

        teachingTip.Target = element;
        teachingTip.Title = step.Title;
        teachingTip.Subtitle = step.Message;
        teachingTip.Tag = id;
        teachingTip.ActionButtonContent = isLast ? L.Localized("Start Exploring") : L.Localized("Next");
        // IsOpen is set only when the tip is closed, so an open tip is retargeted in place.
        if (!teachingTip.IsOpen)
        {
            teachingTip.IsOpen = true;
        }

        IsRunning = true;
        return true;
    }

    private static FrameworkElement? GetElementForId(string id)
    {
        var window = App.Current.DorbezaWindow;
        if (window is null)
        {
            return null;
        }

        // Visibility is checked only on the element itself, not on its ancestors. string.Equals
        // treats a null id as unequal to any step id.
        var tip = window.Content.FindDescendants()
            .OfType<FrameworkElement>()
            .Where(x => x.Visibility == Visibility.Visible)
            .FirstOrDefault(x => string.Equals(FirstRun.GetId(x), id));

        return tip;
    }

    private static TeachingTip? GetTeachingTip()
    {
        var window = App.Current.DorbezaWindow;
        if (window is null)
        {
            return null;
        }

        var tip = window.Content
            .FindDescendants()
            .OfType<TeachingTip>()
            .FirstOrDefault(x => x.Name == "FirstRunTeachingTip");

        return tip;
    }

    private readonly record struct Step(string Id, string Title, string Message);

    /// <summary>
    /// The list order is the tour order. The localized titles and message keys are resolved once,
    /// when this static list is initialized.
    /// </summary>
    private static readonly List<Step> Steps =
    [
        new(
            "home",
            L.Localized("Product Categories"),
            L.Localized("tour.message_home")),
        new(
            "notifications",
            L.Localized("Notices and Updates"),
            L.Localized("tour.message_notifications")),
        new(
            "library",
            L.Localized("Product Library"),
            L.Localized("tour.message_library")),
        new(
            "settings",
            L.Localized("Settings"),
            L.Localized("tour.message_settings")),
        new(
            "action",
            L.Localized("Download, Try and Purchase"),
            L.Localized("tour.message_downloaditem")),
        new(
            "account",
            L.Localized("Dorbeza Account"),
            L.Localized("tour.message_account_not_signed_in"))
    ];
}
