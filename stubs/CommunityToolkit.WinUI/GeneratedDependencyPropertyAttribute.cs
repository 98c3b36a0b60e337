// Stand-in for CommunityToolkit.WinUI's [GeneratedDependencyProperty] (package not served). The toolkit's
// generator would write the property bodies; here they are written by hand in the controls' .g.cs parts.
namespace CommunityToolkit.WinUI;

[AttributeUsage(AttributeTargets.Property)]
public sealed class GeneratedDependencyPropertyAttribute : Attribute
{
}
