/*
 * Holds the fixed text of one query that takes a single id, kept as UTF-8 bytes with its SHA-256
 * hash, and exposes it through one shared Instance. It only describes the operation; it sends
 * nothing and carries no variables.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OrderStatusQueryDocument : global::StrawberryShake.IDocument
    {
        private OrderStatusQueryDocument()
        {
        }

        public static OrderStatusQueryDocument Instance { get; } = new OrderStatusQueryDocument();

        /// <summary>
        /// Every read allocates a new array, which is then wrapped as a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 79, 114, 100, 101, 114, 83, 116, 97, 116, 117, 115, 40, 36, 105, 100,
            58, 32, 73, 68, 33, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 103, 101, 116, 79, 114, 100, 101,
            114, 40, 105, 100, 58, 32, 36, 105, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 115, 116, 97, 116, 117, 115, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "4205bd20eee427f19d07bfc1892b79983371c2cb4bf9fd16e4ec84654ed4710c");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }
}
