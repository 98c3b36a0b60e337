namespace Dorbeza;

/// <summary>
/// Which deployment of the store services this run talks to; set once at window start-up.
/// </summary>
public static class DeploymentEnvironment
{
    public static bool IsProduction { get; private set; }

    public static void Initialize(bool isProduction) => IsProduction = isProduction;
}
