/*
 * Holds one fixed GraphQL query document as UTF-8 bytes, with a SHA-256 hash label and digest,
 * reachable only through the static Instance. PurchaseElementsPreviewQuery uses
 * Instance.Hash.Value as its request id and sends Instance as the document.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreviewQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The first string names the algorithm and the second is the hex digest; both are
        /// constants, so every request built from this document carries the same id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("sha256Hash", "7eb1605eae91e15fdb8c86593877ed333ce83459e164fbb26309f8d86ff7aaf6");

        /// <summary>
        /// Private constructor, so Instance is the single shared object.
        /// </summary>
        private PurchaseElementsPreviewQueryDocument()
        {
        }
        
        /// <summary>
        /// Each read of Body allocates a fresh array, so no caller can alter the stored bytes, and
        /// repeated reads each cost a copy.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 117, 114, 99, 104, 97, 115, 101, 69, 108, 101, 
            109, 101, 110, 116, 115, 80, 114, 101, 118, 105, 101, 119, 40, 36, 99, 111, 117, 
            110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 
            67, 111, 100, 101, 44, 32, 36, 101, 108, 101, 109, 101, 110, 116, 73, 100, 115, 
            58, 32, 91, 73, 68, 33, 93, 33, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 
            99, 104, 101, 99, 107, 111, 117, 116, 69, 108, 101, 109, 101, 110, 116, 115, 
            80, 114, 101, 118, 105, 101, 119, 40, 99, 111, 117, 110, 116, 114, 121, 67, 111, 
            100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 44, 
            32, 101, 108, 101, 109, 101, 110, 116, 73, 100, 115, 58, 32, 36, 101, 108, 101, 
            109, 101, 110, 116, 73, 100, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 
            110, 97, 109, 101, 32, 116, 111, 116, 97, 108, 65, 109, 111, 117, 110, 116, 32, 
            116, 111, 116, 97, 108, 65, 109, 111, 117, 110, 116, 82, 97, 119, 32, 116, 97, 
            120, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 97, 
            120, 66, 101, 104, 97, 118, 105, 111, 117, 114, 32, 125, 32, 125, 32, 125
        };

        public override string ToString()
        {
            // Decodes Body as UTF-8, producing the document text.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        
        /// <summary>
        /// Initialized once when the type is first used and then shared by every request.
        /// </summary>
        public static PurchaseElementsPreviewQueryDocument Instance { get; } = new PurchaseElementsPreviewQueryDocument();
    }
}
