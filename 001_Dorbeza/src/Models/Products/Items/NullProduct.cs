/*
 * A placeholder Product with no data whose stub is null.
 */
using Dorbeza.Models.Products.Stubs;

namespace Dorbeza.Models.Products.Items;

public class NullProduct : Product
{
    public override ProductStub ToProductStub()
    {
        return null;
    }
}
