/*
 * A section whose title is empty, passed to the base constructor.
 */
namespace Dorbeza.Models.Sections;

public class DefaultSection : BaseSection
{
	public DefaultSection() : base(string.Empty) { }
}
