/*
 * Holds one fixed GraphQL mutation document as UTF-8 bytes, with a SHA-256 hash label and digest,
 * exposed through a single shared Instance. PurchaseElementsMutation reads Instance.Hash.Value as
 * its request id and passes Instance as the request document.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The first argument names the hash algorithm and the second is the hex digest; both are
        /// fixed strings, so the value never changes at run time.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("sha256Hash", "d34027828ba597ed3fbb31a9b3bc2fd7651ff8a35c61cdd5ca088dcd516ea976");

        /// <summary>
        /// Private, so the static Instance is the only object of this type.
        /// </summary>
        private PurchaseElementsMutationDocument()
        {
        }
        
        /// <summary>
        /// The getter builds a new array on every access, so each read allocates and no caller can
        /// change the stored bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 80, 117, 114, 99, 104, 97, 115, 101, 
            69, 108, 101, 109, 101, 110, 116, 115, 40, 36, 101, 108, 101, 109, 101, 110, 
            116, 73, 100, 115, 58, 32, 91, 73, 68, 33, 93, 33, 44, 32, 36, 105, 100, 101, 
            109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 83, 116, 114, 
            105, 110, 103, 44, 32, 36, 111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 
            110, 103, 83, 121, 115, 116, 101, 109, 41, 32, 123, 32, 115, 116, 111, 114, 101, 
            95, 99, 104, 101, 99, 107, 111, 117, 116, 69, 108, 101, 109, 101, 110, 116, 115, 
            40, 101, 108, 101, 109, 101, 110, 116, 73, 100, 115, 58, 32, 36, 101, 108, 101, 
            109, 101, 110, 116, 73, 100, 115, 44, 32, 105, 100, 101, 109, 112, 111, 116, 
            101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 36, 105, 100, 101, 109, 112, 111, 
            116, 101, 110, 99, 121, 72, 97, 115, 104, 44, 32, 111, 115, 58, 32, 36, 111, 115, 
            41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 115, 116, 97, 
            116, 117, 115, 32, 125, 32, 125
        };

        public override string ToString()
        {
            // Decodes the bytes as UTF-8 to give the document text.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        
        /// <summary>
        /// Created once when the type is first used and then shared by every request.
        /// </summary>
        public static PurchaseElementsMutationDocument Instance { get; } = new PurchaseElementsMutationDocument();
    }
}
