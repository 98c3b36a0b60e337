using System.Security.Principal;

namespace Dorbeza.Helpers;

public static class SecurityHelpers
{
    /// <summary>
    /// True when the current user's token holds the group, e.g. "S-1-5-32-544" (Administrators).
    /// </summary>
    public static bool IsCurrentUserInGroup(string sid)
    {
        using var identity = WindowsIdentity.GetCurrent();
        return new WindowsPrincipal(identity).IsInRole(new SecurityIdentifier(sid));
    }
}
