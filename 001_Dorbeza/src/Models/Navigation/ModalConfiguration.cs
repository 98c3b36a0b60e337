/*
 * Init-only modal settings: a title and size bounds, where maximum width defaults to unbounded.
 */
namespace Dorbeza.Models.Navigation;

public class ModalConfiguration
{
    public string Title { get; init; }
    public double MinWidth { get; init; }
    public double MinHeight { get; init; }
    public double MaxWidth { get; init; } = double.PositiveInfinity;
}
