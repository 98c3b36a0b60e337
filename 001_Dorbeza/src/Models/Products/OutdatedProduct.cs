/*
 * Holds a product stub together with its what's-new text, both read-only after construction.
 */
using Dorbeza.Models.Products.Stubs;

namespace Dorbeza.Models.Products;

public class OutdatedProduct(ProductStub productInfo, string whatsNew) {
	public ProductStub ProductInfo { get; } = productInfo;
	public string WhatsNew { get; } = whatsNew;
}
