namespace Dorbeza.Models.Navigation;

/// <summary>
/// Defines a common interface to display a view as a modal from an arbitrary
/// navigation frame.
/// </summary>
public interface IDismissibleModal
{
    /// <summary>
    /// Kept non-generic so a modal can be dismissed without knowing its navigation argument type.
    /// </summary>
    void OnDismiss();
}

/// <summary>
/// Defines a common interface to display a view as a modal from an arbitrary
/// navigation frame. Differs from IDismissibleModal by requiring an OnDisplay implementation,
/// <see cref="IModalNavigationService"/>
/// </summary>
/// <typeparam name="TNavigationArgs">The struct, usually defined in its view, containing the view's navigation parameters.</typeparam>
public interface IModal<TNavigationArgs> : IDismissibleModal
    where TNavigationArgs : struct
{
    /// <summary>
    /// Args are a struct, so the view receives a copy.
    /// </summary>
    void OnDisplay(TNavigationArgs args);
}
