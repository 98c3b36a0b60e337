/*
 * Holds a tax label and its formatted price as two settable strings.
 */
namespace Dorbeza.Models.Cosmos;

public class CosmosTaxLine
{
    public string Tax { set; get; }
    public string FormattedPrice { set; get; }
}
